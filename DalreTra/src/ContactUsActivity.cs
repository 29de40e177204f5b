/*
 * Contact screen listing a support phone number and email address, which open the dialer or a mail
 * app when tapped, plus the app version. Its options menu offers settings behind a lock screen,
 * carrier programs and legal pages, without the support entry.
 */
using System;
using Android.App;
using Android.Content;
using Android.Net;
using MonoDroid.Dialog;

namespace DorroRen.eCommerce.DalreTra
{
    /// <summary>
    /// NoHistory keeps the activity off the back stack once the user leaves it.
    /// </summary>
    [Activity(NoHistory = true)]
    public class ContactUsActivity : DialogActivity
    {
        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            SetContentView(Resource.Layout.AndroidElement);

            var phoneElement = new StringElement(Resources.GetString(Resource.String.phone), App.SUPPORT_PHONE_NUMBER, Resource.Layout.ListPhone);

            phoneElement.Click += (o, e) =>
            {
                try
                {
                    // ACTION_DIAL opens the dialer with the number filled in but does not place
                    // the call.
                    StartActivity(new Intent(Intent.ActionDial, Android.Net.Uri.Parse(string.Format("tel:{0}", App.SUPPORT_PHONE_NUMBER))));
                }

                catch (ActivityNotFoundException aNFE)
                {
                    // If no dialer is installed, the exception is only logged and the user sees
                    // nothing.
                    Console.Error.WriteLine("Activity to handle ACTION DIAL was not found. {0}", aNFE.Message);
                }
            };


            var emailElement = new StringElement(Resources.GetString(Resource.String.email), App.SUPPORT_EMAIL_ADDRESS, Resource.Layout.ListPhone);

            emailElement.Click += (o, e) =>
            {
                try
                {
                    // A mailto: URI with ACTION_VIEW opens a mail app addressed to support; a
                    // failure is logged the same way.
                    StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse(string.Format("mailto:{0}",App.SUPPORT_EMAIL_ADDRESS))));
                }

                catch (ActivityNotFoundException aNFE)
                {
                    Console.Error.WriteLine("Activity to handle mailto: was not found. {0}", aNFE.Message);
                }
            };

            var versionNumber = new StringElement(Resources.GetString(Resource.String.mobileDeviceAppVersion), Resources.GetString(Resource.String.mobileDeviceAppVersionNumber), Resource.Layout.ListHeader);
            
            Root = new RootElement(" ")
            {
                new Section(Resources.GetString(Resource.String.contactPhoneTabLabel))
                {
                    phoneElement,emailElement,versionNumber
                }
            };
            base.OnCreate(savedInstanceState);

        }


        public override bool OnCreateOptionsMenu(Android.Views.IMenu menu)
        {
            this.MenuInflater.Inflate(Resource.Menu.menu, menu);

            // Drops the support entry from the shared menu on this screen.
            menu.RemoveItem(Resource.Id.menu_support);
            
            return true;
        }


        public override bool OnOptionsItemSelected(Android.Views.IMenuItem item)
        {
            if (item.ItemId == Resource.Id.menu_settings)
            {
                // Settings opens only after the lock screen: the navigation is stored as a
                // deferred action on TabContainer and the lock screen is activated, instead of
                // starting SettingsActivity here.
                TabContainer.IsSettingsNav = true;
                TabContainer.StartSettingActivity = () =>
                {
                    Android.Content.Intent myIntent = new Android.Content.Intent();
                    myIntent.SetClass(this, typeof(SettingsActivity));
                    this.StartActivity(myIntent);
                };

                PINMaster.IsLockScreenActivateCompleted = false;
                LockScreen.Locker<DorroRen.eCommerce.DalreTra.Widget.CustomLockScreen.CustomSettings>.Activate(this);
            }

            if (item.ItemId == Resource.Id.menu_carrierPrograms)
            {
                Android.Content.Intent myIntent = new Android.Content.Intent();
                myIntent.SetClass(this, typeof(CarrierProgramsActivity));
                this.StartActivity(myIntent);
            }

            if (item.ItemId == Resource.Id.menu_legal)
            {
                Android.Content.Intent myIntent = new Android.Content.Intent();
                myIntent.SetClass(this, typeof(LegalActivity));
                this.StartActivity(myIntent);
            }

            // Each item is handled by its own check, and the base result is returned in every
            // case.
            return base.OnOptionsItemSelected(item);
        }
    }
}
