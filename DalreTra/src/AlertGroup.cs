/*
 * Defines the alerts tab. AlertGroup makes AlertsActivity the root of a TabGroup's view stack.
 * AlertsActivity fetches the user's alerts on a background thread while a spinner is shown, then
 * goes back to the UI thread to show an error row, an empty-state row, or the alerts with a click
 * handler that navigates within the same tab. The two base classes share one back-button rule: pop
 * the top view and its title from the current TabGroup, or use the default behavior when only the
 * root view remains.
 */
using System;
using System.Collections.Generic;
using System.Threading;

using Android.App;
using Android.OS;
using Android.Widget;
using Android.Content;
using Android.Views;

using DorroRen.eCommerce.DalreTra.Services;

namespace DorroRen.eCommerce.DalreTra
{
    [Activity]
    public class AlertGroup : TabGroup
    {
        public const string Tag = "Alerts";
        public ViewFlipper RootView { get; set; }

        /// <summary>
        /// TabGroup starts this type whenever it navigates to its root, so the alerts list is the
        /// bottom view of this tab's stack.
        /// </summary>
        public override Type RootActivity
        {
            get { return typeof( AlertsActivity ); }
        }
    }

    [Activity( Label = "@string/alerts" )]
    public class AlertsActivity : ListActivity
    {
        readonly IUserService userService;

        /// <summary>
        /// Looks up the user service in the application's registry by interface type; the as cast
        /// leaves the field null if the registered object is not an IUserService.
        /// </summary>
        public AlertsActivity() {
            this.userService = DalreTraApplication.Service[typeof( IUserService )] as IUserService;
        }

        /// <summary>
        /// Null after a failed call, otherwise a new list copied from the response;
        /// AfterServiceCall relies on this to choose the error row over the empty row.
        /// </summary>
        public List<Alert> Model { get; set; }


        ProgressDialog progressDialog;
        protected override void OnCreate( Bundle savedInstanceState )
        {
            base.OnCreate( savedInstanceState );

            TabContainer.Instance.PopulateTabs( "carrier tasks" );

            SetContentView( Resource.Layout.List );


            // The dialog is attached to the shared tab container and cannot be cancelled, so it
            // stays up until AfterServiceCall dismisses it.
            progressDialog = new ProgressDialog( TabContainer.Instance ) { Indeterminate = true };
            progressDialog.SetCancelable( false );
            progressDialog.SetTitle( string.Empty );
            progressDialog.SetMessage( Resources.GetString( Resource.String.progress_dialog_title ) );
            progressDialog.Show();
            // The service call runs off the UI thread. Model is written there and only read in
            // AfterServiceCall, which RunOnUiThread queues after the write.
            new Thread( new ThreadStart( () => {
                var response = userService.GetAlerts();
                Model = response.Error ? null : new List<Alert>( response.Value );
                RunOnUiThread( AfterServiceCall );
            } ) ).Start();
        }

        /// <summary>
        /// Only the alerts case installs the click handler, so tapping the plain ArrayAdapter
        /// message rows does nothing.
        /// </summary>
        void AfterServiceCall()
        {
            progressDialog.Dismiss();
            if( Model == null )
            {
                ListView.Adapter = new ArrayAdapter( TabContainer.Instance, Resource.Layout.RowLayout_Message, new string[] { Resources.GetString( Resource.String.ServiceError ) } );
                return;
            }

            if( Model.Count == 0 )
            {
                ListView.Adapter = new ArrayAdapter( TabContainer.Instance, Resource.Layout.RowLayout_Message, new string[] { Resources.GetString( Resource.String.NoAlerts ) } );
                return;
            }

            ListView.Adapter = new AlertsAdapter( this, Model );
            ListView.ItemClick += ListView_ItemClick;
        }

        /// <summary>
        /// Only rows whose view type is 2 respond. A warning opens the check-call screen for its
        /// load, a pending alert opens the stop screen with the load and stop numbers, and other
        /// types are ignored. Navigation goes through TabGroup.Instance, so the new screen stacks
        /// inside the current tab.
        /// </summary>
        void ListView_ItemClick( object sender, AdapterView.ItemClickEventArgs e )
        {
            var adapter = this.ListView.Adapter as AlertsAdapter;
            var alert = adapter[ e.Position ];

            if( adapter.GetItemViewType( e.Position ) == 2 ){
                if( alert.Type == AlertType.WARNING ) {
                    var bundle = new Bundle();
                    bundle.PutInt( "LoadNumber", alert.LoadNumber );
                    TabGroup.Instance.Navigate( typeof( CheckCallActivity ), bundle );
                }
                else if( alert.Type == AlertType.PENDING ){
                    var bundle = new Bundle();
                    bundle.PutInt( "LoadNumber", alert.LoadNumber );
                    bundle.PutInt( "StopNumber", alert.StopNumber );
                    
                    TabGroup.Instance.Navigate( typeof( MyLoadStopActivity ), bundle );
                }   
            }
        }
        
    }
    
    /// <summary>
    /// Back handling for activities hosted in a TabGroup. When more than one view is stacked, it
    /// either returns to the tab root after a push-driven navigation or slides back one view.
    /// </summary>
    public abstract class BaseActivity : Activity {
        public override void OnBackPressed() {
            if ( TabContainer.Instance != null && TabGroup.Instance.rootView.ChildCount > 1 ) {
				if( TabContainer.Instance.IsPushNav ){
					TabContainer.Instance.IsPushNav = false;
					// After a push-driven navigation, back jumps to the tab's root activity;
					// NavigateInternal finds that name in history and trims the stack down to it.
					TabGroup.Instance.Navigate( TabGroup.Instance.RootActivity, null );
					return;
				}
				var vf = TabGroup.Instance.rootView;
				vf.SetInAnimation( this, Android.Resource.Animation.SlideInLeft );
                vf.SetOutAnimation( this, Android.Resource.Animation.SlideOutRight );
                // The view below the top is shown before the top is removed, so a child stays
                // displayed. For example, with views A, B and C showing C, DisplayedChild becomes
                // 1 (B) and C is removed. History and titles are then popped in step, and the
                // title bar takes the new top title.
                vf.DisplayedChild = vf.ChildCount - 2;
                vf.RemoveViewAt( vf.ChildCount - 1 );

                TabGroup.Instance.history.Pop();
                TabGroup.Instance.titles.Pop();
                TabContainer.Instance.Title = TabGroup.Instance.titles.Peek();
                return;
            }

            // With one or no stacked view, the normal activity back behavior applies.
            base.OnBackPressed();
        }
    }

    /// <summary>
    /// Same back rule as BaseActivity, for list-based screens.
    /// </summary>
    public abstract class BaseListActivity : ListActivity {
        public override void OnBackPressed() {
            if ( TabContainer.Instance != null && TabGroup.Instance.rootView.ChildCount > 1 ) {
				if( TabContainer.Instance.IsPushNav ){
					TabContainer.Instance.IsPushNav = false;
					TabGroup.Instance.Navigate( TabGroup.Instance.RootActivity, null );
					return;
				}
				var vf = TabGroup.Instance.rootView;
				vf.SetInAnimation( this, Android.Resource.Animation.SlideInLeft );
                vf.SetOutAnimation( this, Android.Resource.Animation.SlideOutRight );
                vf.DisplayedChild = vf.ChildCount - 2;
                vf.RemoveViewAt( vf.ChildCount - 1 );
                
                TabGroup.Instance.history.Pop();
                TabGroup.Instance.titles.Pop();
                TabContainer.Instance.Title = TabGroup.Instance.titles.Peek();
                return;
            }

            base.OnBackPressed();
        }
    }

}
