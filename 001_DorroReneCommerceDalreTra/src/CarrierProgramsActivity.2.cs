using Android.App;
using DorroRen.eCommerce.DalreTra.Services;
using DorroRen.eCommerce.DalreTra.Widget.CustomLockScreen;
using LockScreen;
using MonoDroid.Dialog;

namespace DorroRen.eCommerce.DalreTra
{
    [Activity(NoHistory = true)]
    public partial class CarrierProgramsActivity: DialogActivity
    {
        /// <summary>
        /// Root and the content view are set before base.OnCreate so the dialog base can find both
        /// when it builds its list.
        /// </summary>
        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            SetContentView(Resource.Layout.AndroidElement);

            var lblCompany1= new AlignmentStringElement(Resources.GetString(Resource.String.carrierCompanyNameCHR), string.Empty);
            lblCompany1.Click += (o,e) => {
              // Each company row opens the support e-mail helper with that company's display name
              // and its site address.
              SendSupportEmail(this.Resources.GetString(Resource.String.carrierCompanyNameCHR), "http://www.partner-one.example/nsa/index.html");
                
            };


            var lblCompany2 = new AlignmentStringElement(Resources.GetString(Resource.String.carrierCompanyNameBROKER), string.Empty);
            lblCompany2.Click += (o, e) => {
              SendSupportEmail(this.Resources.GetString(Resource.String.carrierCompanyNameBROKER), "http://www.partner-two.example/");
              
            };
            

            var lblCompany3 = new AlignmentStringElement(Resources.GetString(Resource.String.carrierCompanyNameGLOBAL), string.Empty);
            lblCompany3.Click += (o, e) => {
              SendSupportEmail(this.Resources.GetString(Resource.String.carrierCompanyNameGLOBAL), "http://www.partner-three.example/about-us/news/feeds/rss.aspx");
            };


            // The first section lists the three companies; the second shows a fixed enrollment
            // title and message.
            RootElement enrollRoot = new RootElement(string.Empty)
            {                
                new Section(Resources.GetString(Resource.String.carrierProgramsSectionQuestions))
                {
                    lblCompany1, lblCompany2,lblCompany3
                },
                new Section()
                {
                    new AlignmentStringElement(Resources.GetString(Resource.String.carrierEnrollmentTitle), Resources.GetString(Resource.String.carrierEnrollmentMessage))
                                      
                }
                
            };

            Root = enrollRoot;
            // The base call comes after Root is assigned; calling it first would build the list
            // without these elements.
            base.OnCreate(savedInstanceState);

        }

        

        public override bool OnCreateOptionsMenu(Android.Views.IMenu menu)
        {
            this.MenuInflater.Inflate(Resource.Menu.Menu, menu);
            // Support is removed from the shared menu because this screen is itself reached from
            // support-related navigation.
            menu.RemoveItem(Resource.Id.menu_support);

            return true;
        }


        public override bool OnOptionsItemSelected(Android.Views.IMenuItem item)
        {
            
            // Settings is not started directly: the launch is stored as a callback and run after
            // the PIN lock screen completes.
            if (item.ItemId == Resource.Id.menu_settings)
            {
                TabContainer.IsSettingsNav = true;
                TabContainer.StartSettingActivity = () =>
                {
                    Android.Content.Intent myIntent = new Android.Content.Intent();
                    myIntent.SetClass(this, typeof(SettingsActivity));
                    this.StartActivity(myIntent);
                };          
                

                // The completion flag is cleared before the lock screen opens so a previous unlock
                // cannot let settings through.
                PINMaster.IsLockScreenActivateCompleted = false;
                Locker<CustomSettings>.Activate(this);
            }

            if (item.ItemId == Resource.Id.menu_contactUs)
            {
                Android.Content.Intent myIntent = new Android.Content.Intent();
                myIntent.SetClass(this, typeof(ContactUsActivity));
                this.StartActivity(myIntent);
            }

            if (item.ItemId == Resource.Id.menu_legal)
            {
                Android.Content.Intent myIntent = new Android.Content.Intent();
                myIntent.SetClass(this, typeof(LegalActivity));
                this.StartActivity(myIntent);
            }

            // Each menu branch is checked separately and the base result is returned for every
            // item, handled or not.
            return base.OnOptionsItemSelected(item);
            
        }

    }
}
