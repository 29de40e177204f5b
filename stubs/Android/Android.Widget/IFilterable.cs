// Stand-in for Android's android.widget.Filterable.
namespace Android.Widget
{
	public partial interface IFilterable
	{
		Filter Filter { get; }
	}
}
