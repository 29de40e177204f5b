// Stand-in for Xamarin.Android's Android.Resource: the platform's resource ids the app uses, and
// the platform texts and the simple list row layout behind them.
namespace Android
{
	public partial class Resource
	{
		public partial class Animation
		{
			public const int FadeIn = 17432576;
			public const int FadeOut = 17432577;
			public const int SlideInLeft = 17432578;
			public const int SlideOutRight = 17432579;
		}

		public partial class Id
		{
			public const int List = 16908298;
			public const int TabHost = 16908306;
			public const int TabContent = 16908305;
			public const int Tabs = 16908307;
			public const int Text1 = 16908308;
		}

		public partial class Layout
		{
			public const int SimpleListItem1 = 17367043;
		}

		public partial class String
		{
			public const int Cancel = 17039360;
			public const int Ok = 17039370;

			internal static string Text (int id)
			{
				return id == Ok ? "OK" : "Cancel";
			}
		}
	}
}
