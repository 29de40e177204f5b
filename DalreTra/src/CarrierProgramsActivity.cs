/*
 * Builds a fixed screen of carrier program entries as a MonoDroid.Dialog element tree. Each
 * program row opens a web page through a view intent. Each company row opens a mail chooser
 * addressed to the support address, with the company name as subject and a web address as body
 * text. The options menu reuses the shared menu resource without its support and carrier-programs
 * entries. Settings is routed through the lock screen, while contact and legal open directly.
 * NoHistory keeps the activity off the back stack once the user leaves it.
 */
using Android.App;
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Views;
using DorroRen.eCommerce.DalreTra;
using DorroRen.eCommerce.DalreTra.Services;
using DorroRen.eCommerce.DalreTra.Widget.CustomLockScreen;
using LockScreen;
using MonoDroid.Dialog;
using Views = Android.Views;

namespace DorroRen.eCommerce.DalreTra
{
    [Activity(NoHistory = true)]
    public partial class CarrierProgramsActivity: DialogActivity
    {
        /// <summary>
        /// The content view and Root are set before base.OnCreate runs; keep new sections inside
        /// this order.
        /// </summary>
        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            SetContentView(Resource.Layout.AndroidElement);


            // Each program row uses the action_item layout and opens its page with an ACTION_VIEW
            // intent, so the system picks the app that handles the address.
            var freightOppElement = new StringElement(Resources.GetString(Resource.String.freightOpportunities), Resource.Layout.action_item);
            freightOppElement.Click += delegate {
                StartActivity(new Intent(Intent.ActionView, Uri.Parse("https://www.carrier-portal.example/mktg/car_adv_freight_opps.aspx")));
            };

            var fastPayRebateElement = new StringElement(Resources.GetString(Resource.String.fastpayRebate), Resource.Layout.action_item);
            fastPayRebateElement.Click += delegate {
                StartActivity(new Intent(Intent.ActionView, Uri.Parse("https://www.carrier-portal.example/mktg/car_adv_fast_pay.aspx")));
            };

            var workWithCHRElement = new StringElement(Resources.GetString(Resource.String.workWithCHR), Resource.Layout.action_item);
            workWithCHRElement.Click += delegate {
                StartActivity(new Intent(Intent.ActionView, Uri.Parse("https://www.carrier-portal.example/mktg/car_adv_work_with_us.aspx")));
            };

            var flatBedCarrierElement = new StringElement(Resources.GetString(Resource.String.flatBedCarriers), Resource.Layout.action_item);
            flatBedCarrierElement.Click += delegate {
                StartActivity(new Intent(Intent.ActionView, Uri.Parse("https://www.carrier-portal.example/mktg/flatbed_carriers.aspx")));
            };

            var latestUpdateElement = new StringElement(Resources.GetString(Resource.String.latestUpdatesOnlineBlog), Resource.Layout.action_item);
            latestUpdateElement.Click += delegate {
                StartActivity(new Intent(Intent.ActionView, Uri.Parse("http://blog.carrier-portal.example/")));
            };

            // Company rows get an empty second string and no layout id. Clicking one starts a
            // support mail about that company.
            var lblCompany1= new StringElement(Resources.GetString(Resource.String.carrierCompanyNameCHR), string.Empty);
            lblCompany1.Click += (o,e) => {
              SendSupportEmail(this.Resources.GetString(Resource.String.carrierCompanyNameCHR), "http://www.partner-one.example/nsa/index.html");
                
            };


            var lblCompany2 = new StringElement(Resources.GetString(Resource.String.carrierCompanyNameBROKER), string.Empty);
            lblCompany2.Click += (o, e) => {
              SendSupportEmail(this.Resources.GetString(Resource.String.carrierCompanyNameBROKER), "http://www.partner-two.example/");
              
            };
            

            var lblCompany3 = new StringElement(Resources.GetString(Resource.String.carrierCompanyNameGLOBAL), string.Empty);
            lblCompany3.Click += (o, e) => {
              SendSupportEmail(this.Resources.GetString(Resource.String.carrierCompanyNameGLOBAL), "http://www.partner-three.example/about-us/news/feeds/rss.aspx");
            };


            // The first section lists the program links, after an explanatory row with no click
            // action; the second lists the three companies; the last shows a fixed enrollment
            // title and message.
            Root = new RootElement(string.Empty)
            {                
                new Section(Resources.GetString(Resource.String.carrierPrograms)){
                    new StringElement(string.Empty, Resources.GetString(Resource.String.toSeePrograms_pleaseVisit), Resource.Layout.terms_of_use_view),
                    freightOppElement,
                    fastPayRebateElement,
                    workWithCHRElement,
                    flatBedCarrierElement,
                    latestUpdateElement
                },
                new Section(Resources.GetString(Resource.String.carrierProgramsSectionQuestions))
                {
                    lblCompany1, lblCompany2,lblCompany3
                },
                new Section()
                {
                    new StringElement(Resources.GetString(Resource.String.carrierEnrollmentTitle), Resources.GetString(Resource.String.carrierEnrollmentMessage))
                                      
                }
                
            };

            base.OnCreate(savedInstanceState);

        }

        /// <summary>
        /// Sets PINMaster.SuspendPIN before handing off to the mail app. When the tab group
        /// resumes, TabGroup.OnResume sees the flag, clears it, and loads its root behind a spinner
        /// without showing the lock screen. The chooser lets the user pick which app sends the
        /// mail.
        /// </summary>
        void SendSupportEmail(string companyName, string url)
        {
            PINMaster.SuspendPIN = true;
            var emailIntent = new Intent(Intent.ActionSend);
            emailIntent.SetType("plain/text");
            // ExtraEmail takes an array of recipients; here it holds only the support address.
            emailIntent.PutExtra(Intent.ExtraEmail, new[] { App.SUPPORT_EMAIL_ADDRESS });
            emailIntent.PutExtra(Intent.ExtraSubject, companyName);
            emailIntent.PutExtra(Intent.ExtraText, url);
            // The chooser title is a fixed literal rather than a string resource.
            StartActivity(Intent.CreateChooser(emailIntent, "Sending mail..."));
        }

        /// <summary>
        /// Inflates the shared menu, then removes the support and carrier-programs items for this
        /// screen. Returning true lets the menu be displayed.
        /// </summary>
        public override bool OnCreateOptionsMenu(Android.Views.IMenu menu)
        {
            this.MenuInflater.Inflate(Resource.Menu.menu, menu);
            menu.RemoveItem(Resource.Id.menu_support);
            menu.RemoveItem(Resource.Id.menu_carrierPrograms);

            return true;
        }


        public override bool OnOptionsItemSelected(Android.Views.IMenuItem item)
        {
            
            // Settings does not start directly. The action that opens SettingsActivity is stored
            // on TabContainer, IsSettingsNav is set, and the lock screen is activated after its
            // completion flag is reset. TabGroup.OnResume reads IsSettingsNav and then skips its
            // own lock and goes straight to its root view.
            if (item.ItemId == Resource.Id.menu_settings)
            {
                TabContainer.IsSettingsNav = true;
                TabContainer.StartSettingActivity = () =>
                {
                    Android.Content.Intent myIntent = new Android.Content.Intent();
                    myIntent.SetClass(this, typeof(SettingsActivity));
                    this.StartActivity(myIntent);
                };          
                

                PINMaster.IsLockScreenActivateCompleted = false;
                Locker<CustomSettings>.Activate(this);
            }

            // Contact and legal open without the lock screen. These are separate if checks rather
            // than else-if, but only one item id can match per call.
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

            // Every case falls through to the base handler, and its return value is reported.
            return base.OnOptionsItemSelected(item);
            
        }

    }
}
