// Stand-in for Xamarin.Android's Android.Content.DialogClickEventArgs: which dialog button was hit.
using System;

namespace Android.Content
{
	public partial class DialogClickEventArgs : EventArgs
	{
		public DialogClickEventArgs (int which)
		{
			Which = which;
		}

		public int Which { get; private set; }
	}
}
