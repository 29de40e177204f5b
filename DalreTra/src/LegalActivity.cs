using Android.App;
using Android.Content;
using MonoDroid.Dialog;

namespace DorroRen.eCommerce.DalreTra
{
    /// <summary>
    /// Shows the terms of use. Not kept in history, like the other screens of the options menu.
    /// </summary>
    [Activity(NoHistory = true)]
    public class LegalActivity : DialogActivity
    {
        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            SetContentView(Resource.Layout.AndroidElement);

            Root = new RootElement(" ")
            {
                new Section(Resources.GetString(Resource.String.legal))
                {
                    new StringElement(Resources.GetString(Resource.String.terms_of_use), Resources.GetString(Resource.String.terms_of_use_details), Resource.Layout.terms_of_use_view)
                }
            };
            base.OnCreate(savedInstanceState);
        }


        public override bool OnCreateOptionsMenu(Android.Views.IMenu menu)
        {
            this.MenuInflater.Inflate(Resource.Menu.menu, menu);
            menu.RemoveItem(Resource.Id.menu_support);
            menu.RemoveItem(Resource.Id.menu_legal);
            return true;
        }


        public override bool OnOptionsItemSelected(Android.Views.IMenuItem item)
        {
            if (item.ItemId == Resource.Id.menu_settings)
            {
                TabContainer.IsSettingsNav = true;
                TabContainer.StartSettingActivity = () =>
                {
                    Intent myIntent = new Intent();
                    myIntent.SetClass(this, typeof(SettingsActivity));
                    this.StartActivity(myIntent);
                };
                PINMaster.IsLockScreenActivateCompleted = false;
                LockScreen.Locker<Widget.CustomLockScreen.CustomSettings>.Activate(this);
            }

            if (item.ItemId == Resource.Id.menu_contactUs)
            {
                Intent myIntent = new Intent();
                myIntent.SetClass(this, typeof(ContactUsActivity));
                this.StartActivity(myIntent);
            }

            if (item.ItemId == Resource.Id.menu_carrierPrograms)
            {
                Intent myIntent = new Intent();
                myIntent.SetClass(this, typeof(CarrierProgramsActivity));
                this.StartActivity(myIntent);
            }

            return base.OnOptionsItemSelected(item);
        }
    }
}
