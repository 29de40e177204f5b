// Stand-in for Android's android.widget.SpinnerAdapter.
namespace Android.Widget
{
	public partial interface ISpinnerAdapter : IAdapter
	{
	}

	public partial class ArrayAdapter : ISpinnerAdapter
	{
	}
}
