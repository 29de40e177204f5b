using System;
using System.Collections.Generic;


using Android.Runtime;
using Android.Net;
using Android.Content;
using Android.App;
using Android.OS;
using Java.Util;
using DorroRen.eCommerce.DalreTra.Services;
using Xamarin.ElnoNix.Push;

namespace DorroRen.eCommerce.DalreTra
{
	[Application(Debuggable=false)]
	public class DalreTraApplication : Application
	{
		/// <summary>
		/// Static registry keyed by interface type. It is rebuilt whenever an application instance
		/// is created (OnCreate), once its context is attached.
		/// </summary>
		public static Dictionary<Type, ServiceBase> Service { get; private set; }

		public static DateTime LAST_ACTION_TIME = DateTime.Now;

		public DalreTraApplication () : base ()
		{ 
			// use same content authority value as in Android Manifest.xml
			AppContent = Android.Net.Uri.Parse ( "content://com.dorroren.ecommerce.dalretra.release" );
		}

		/// <summary>
		/// This constructor is used when the runtime wraps an existing Java instance, so it must do
		/// the same setup as the default constructor.
		/// </summary>
		public DalreTraApplication (IntPtr doNotUse, Android.Runtime.JniHandleOwnership ownership) : base (doNotUse, ownership)
		{
			// use same content authority value as in Android Manifest.xml
			AppContent = Android.Net.Uri.Parse ( "content://com.dorroren.ecommerce.dalretra.release" );
		}

		public Android.Net.Uri AppContent
        {
            get;
            private set;
        }

		public override void OnCreate ()
		{
			base.OnCreate ();

			// The services need the application context, which is only there from OnCreate on.
			InitializeServices ();

			System.Console.WriteLine("Before Calling UAirship.TakeOff()");
			// ElnoNix must take off before PushManager is used, so the receiver is set only
			// after it.
			Xamarin.ElnoNix.UAirship.TakeOff (this);
			
			PushManager.Shared ().IntentReceiver = Java.Lang.Class.FromType (typeof (PushNotificationReceiver));
			System.Console.WriteLine("After Calling UAirship.TakeOff()");  
		}

		private void InitializeServices () {
			Service = new Dictionary<Type, ServiceBase> ();
			// One UserService instance acts as both the authorization and the user service, and
			// every other service is built on it, so they share its state.
			UserService userService = new UserService (new SecureKeyValueProvider (new SecurePreferences (this.ApplicationContext, "preferences.xml", "<secure-preferences-key>", true)));		
			Service.Add ( typeof ( IAuthorizationService ), userService );
			Service.Add ( typeof ( IUserService ), userService );
			Service.Add ( typeof ( ICityService ), new CityService ( userService ) );
			Service.Add ( typeof ( ICountryService ), new CountryService ( userService ) );
			Service.Add ( typeof ( IEquipmentService ), new EquipmentService ( userService ) );
			Service.Add ( typeof ( ILoadService ), new LoadService ( userService ) );
			Service.Add ( typeof ( ISettingsService ), new SettingsService ( userService ) );
			Service.Add ( typeof ( IStateService ), new StateService ( userService ) );
			Service.Add ( typeof ( ITruckService ), new TruckService ( userService ) );
		}
	}
}
