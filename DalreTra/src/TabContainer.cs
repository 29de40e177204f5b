using System;
using Android.App;
using Android.Content;
using Android.OS;
using DorroRen.eCommerce.DalreTra.Services;

namespace DorroRen.eCommerce.DalreTra
{
	/// <summary>
	/// The start screen: one tab per TabGroup. With no registered user it opens the settings
	/// (sign-in) screen instead. A "PUSH_BUNDLE" extra it is started with goes on to the Alerts tab.
	/// </summary>
	[Activity (Label = "@string/app_name", MainLauncher = true)]
	public partial class TabContainer : TabActivity
	{
		public static TabContainer Instance { get; private set; }

		public static bool IsSettingsNav;

		public static Action StartSettingActivity;

		public bool IsPushNav { get; set; }

		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			AssetHelper.Context = this;

			var authService = DalreTraApplication.Service[typeof (IAuthorizationService)] as IAuthorizationService;
			if (!authService.IsRegistered ().Value) {
				StartActivity (typeof (SettingsActivity));
				Finish ();
				return;
			}

			Instance = this;
			var alerts = new Intent (this, typeof (AlertGroup));
			if (Intent.HasExtra ("PUSH_BUNDLE"))
				alerts.PutExtra ("PUSH_BUNDLE", Intent.GetBundleExtra ("PUSH_BUNDLE"));
			AddTab (AlertGroup.Tag, Resource.String.alerts, alerts);
		}

		protected override void OnResume ()
		{
			base.OnResume ();
			StartService (AndroidServices.ActiveTrackingReceiver.ServiceIntent (this, "/OnResume"));
		}

		/// <summary>
		/// Adds the other tabs once; the Alerts screen calls it each time it is built.
		/// </summary>
		public void PopulateTabs (string tasks)
		{
			if (TabHost.TabWidget.ChildCount > 1)
				return;
			AddTab (FindLoadGroup.Tag, Resource.String.find_loads, new Intent (this, typeof (FindLoadGroup)));
			AddTab (MyLoadsGroup.Tag, Resource.String.my_loads, new Intent (this, typeof (MyLoadsGroup)));
			AddTab (TruckGroup.Tag, Resource.String.post_truck, new Intent (this, typeof (TruckGroup)));
		}

		void AddTab (string tag, int labelId, Intent intent)
		{
			TabHost.AddTab (TabHost.NewTabSpec (tag).SetIndicator (Resources.GetString (labelId)).SetContent (intent));
		}
	}
}
