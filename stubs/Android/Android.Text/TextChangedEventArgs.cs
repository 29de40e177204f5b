// Stand-in for Xamarin.Android's Android.Text.TextChangedEventArgs.
using System;

namespace Android.Text
{
	public partial class TextChangedEventArgs : EventArgs
	{
	}
}
