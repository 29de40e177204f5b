// Stand-in for Android's android.widget.Filter: filters an adapter's data by a text.
namespace Android.Widget
{
	public abstract partial class Filter : Java.Lang.Object
	{
		public void InvokeFilter (string constraint)
		{
			PerformFiltering (constraint);
		}

		protected abstract void PerformFiltering (string constraint);
	}
}
