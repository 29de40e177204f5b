// Stand-in for Xamarin.Android's Android.Content.DialogClickEventArgs.
using System;

namespace Android.Content
{
	public partial class DialogClickEventArgs : EventArgs
	{
	}
}
