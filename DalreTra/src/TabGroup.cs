/*
 * Runs one tab as a stack of child activities inside a single ViewFlipper. Each navigation starts
 * an activity through the LocalActivityManager under a fresh id, adds its window as the new top
 * child and pushes its title. The history stack keeps activity type names. Navigating to a type
 * already in history unwinds back to it and replaces its view. OnResume makes the group the shared
 * Instance and reloads the root activity, either at once behind a spinner or after the PIN lock
 * screen, passing along any push bundle from the launch intent.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Android.Views;
using Android.Views.InputMethods;

namespace DorroRen.eCommerce.DalreTra
{
	public abstract class TabGroup : ActivityGroup
	{
        /// <summary>
        /// The flipper's children, titles and history move together, so back handling and
        /// NavigateInternal can pop them in step.
        /// </summary>
        public ViewFlipper rootView;
		public Stack<string> history = new Stack<string>();
		public Stack<string> titles = new Stack<string>();

        /// <summary>
        /// Holds the most recently resumed group; hosted screens and the back handlers navigate
        /// through it.
        /// </summary>
        public static TabGroup Instance { get; set; }

        /// <summary>
        /// Set on every resume, so the first navigation to a type already in history afterwards
        /// fades instead of sliding.
        /// </summary>
        private bool Refresh;

        /// <summary>
        /// Push data read from the launch intent; it is handed to the next root navigation once and
        /// then cleared.
        /// </summary>
        private Bundle pushBundle;

        public abstract Type RootActivity { get; }

		protected override void OnCreate (Bundle savedInstanceState) {
            // The extra is removed after reading so the intent no longer carries the same push.
            this.pushBundle = this.Intent.GetBundleExtra( "PUSH_BUNDLE" );
            this.Intent.RemoveExtra( "PUSH_BUNDLE" );

			base.OnCreate(savedInstanceState);
            
            rootView = new ViewFlipper(this) { LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.FillParent, ViewGroup.LayoutParams.FillParent) };
            this.SetContentView(rootView);
        }

		protected override void OnResume () {
			base.OnResume ();

            TabGroup.Instance = this;

			Refresh = true;

            // The root loads behind a spinner without the lock when settings navigation or a
            // suspended PIN is flagged, when the PIN has not timed out, or when lock activation
            // has not completed. SuspendPIN is cleared so it skips the lock for only one resume.
            if ( TabContainer.IsSettingsNav || PINMaster.SuspendPIN || !PINMaster.Instance.TimedOut || ! PINMaster.IsLockScreenActivateCompleted ) {
        		// Kill the pin lock if settings nav
        		PINMaster.SuspendPIN = false;
                Action action = () => {
                    // The bundle is cloned and the field cleared, so the push data reaches exactly
                    // one navigation.
                    Bundle pb = (pushBundle != null) ? pushBundle.Clone() as Bundle : null;
                    this.pushBundle = null;
                    this.NavigateInternal( this.RootActivity, pb );
                };
                LoadSpinner.Show( TabContainer.Instance, action, () => this.rootView.Visibility = ViewStates.Visible, Resource.String.progress_dialog_title );
                return;
            }

            // Hide
			rootView.Visibility = ViewStates.Invisible;
			// When the lock must show, the view stays hidden and the root navigation is stored in
			// PINMaster.onResumeAction instead of running; that action makes the view visible
			// again.
			PINMaster.isOnResume = true;
			PINMaster.onResumeAction = () => {
                // Show
                rootView.Visibility = ViewStates.Visible;

                Bundle pb = (pushBundle != null) ? pushBundle.Clone() as Bundle : null;
                this.pushBundle = null;
                this.NavigateInternal( this.RootActivity, pb );
            }; 
			PINMaster.IsLockScreenActivateCompleted = false;
            LockScreen.Locker<Widget.CustomLockScreen.CustomSettings>.Activate( this );
		}

        /// <summary>
        /// This should never be called externally, use <see cref="Navigate"/>
        /// </summary>
        /// <param name="type">Type.</param>
        /// <param name="bundle">Bundle.</param>
        private void ShowView(Type type, Bundle bundle)
        {
            //This helps with differntial detection
            var id = Guid.NewGuid().ToString();
            var intent = new Intent(this, type);
            intent.PutExtra( "bundle", bundle );
            // Because the id is new each call, a separate instance starts even for a type already
            // shown. Its window's decor view becomes the flipper's new last child, and its title
            // is pushed so TabContainer shows it.
            var window = LocalActivityManager.StartActivity(id, intent);

            var activity = LocalActivityManager.GetActivity(id);
            this.titles.Push(activity.Title);
            TabContainer.Instance.Title = this.titles.Peek();

            //This is the new view
            this.rootView.AddView(window.DecorView);
			
			// A MODE value starting with PUSH_ marks a push-driven navigation; IsPushNav then
			// makes back return to the root. Both branches display the newly added last child.
			string mode = ( bundle != null ) ? bundle.GetString( "MODE" ) : null;
			bool isPush = !String.IsNullOrEmpty( mode ) && mode.StartsWith( "PUSH_" );
			this.Intent.RemoveExtra( "PUSH_BUNDLE" );
			if ( isPush ) {
				TabContainer.Instance.IsPushNav = true;
	            this.rootView.DisplayedChild = this.rootView.ChildCount - 1;
	            return;
	 		}

            this.rootView.DisplayedChild = this.rootView.ChildCount - 1;
        }

        /// <summary>
        /// If the PIN has timed out, the navigation is stored in PINMaster.onResumeAction instead
        /// of running now.
        /// </summary>
        public void Navigate( System.Type type, Bundle bundle ) {
			if( DorroRen.eCommerce.DalreTra.PINMaster.Instance.TimedOut ) {
	        	// setup delegate
	            DorroRen.eCommerce.DalreTra.PINMaster.isOnResume = true;
	            DorroRen.eCommerce.DalreTra.PINMaster.onResumeAction = () => {
	            	NavigateInternal( type, bundle );
	            };
				return;
			}
			NavigateInternal( type, bundle );
        }

        private void NavigateInternal(Type type, Bundle bundle)
		{
			var name = type.Name;

			//This navigates them to an existing path, kind of like a mini web history
			if (this.history.Contains(name)) {
				// count ends as the number of old views to discard: the target's own view plus one
				// for each entry popped above it. For example, navigating to Root with history
				// [Root, A, B] pops B and A, making count 3; the target's title is then popped
				// too, while its name stays in history.
				var count = 1;
				while (this.history.Peek() != name) {
					this.history.Pop();
					this.titles.Pop();
					count++;
				}
				this.titles.Pop();

                // Showing the current top again (count 1), or the first such navigation after a
                // resume, fades in; unwinding several levels slides back.
                if (count == 1 || Refresh) {
					Refresh = false;
                    this.rootView.SetInAnimation(this, Android.Resource.Animation.FadeIn);
                    this.rootView.SetOutAnimation(this, Android.Resource.Animation.FadeOut);
                } else {
                    this.rootView.SetInAnimation(this, Android.Resource.Animation.SlideInLeft);
                    this.rootView.SetOutAnimation(this, Android.Resource.Animation.SlideOutRight);
                }
				// ShowView appends the new view last, so the count old views below it start at
				// ChildCount - count - 1. With three old views and count 3, ChildCount is 4 after
				// adding, and RemoveViews(0, 3) leaves only the new view.
				RunOnUiThread(() => {
					ShowView(type, bundle);
					//we need to remove the backgrounds content
					this.rootView.RemoveViews(this.rootView.ChildCount - count - 1, count);
                    InputMethodManager inputMethodManager = (InputMethodManager)GetSystemService(Context.InputMethodService);
                    inputMethodManager.HideSoftInputFromWindow(this.rootView.WindowToken, HideSoftInputFlags.None);
				});
				return;
			}

			// A new type is pushed onto history. The slide animations apply only when a view is
			// already showing.
			this.history.Push(name);
			if (this.rootView.ChildCount > 0) {
				this.rootView.SetInAnimation(this, Resource.Animation.right_in);
				this.rootView.SetOutAnimation(this, Resource.Animation.right_out);
			}

			RunOnUiThread(() => {
                ShowView(type, bundle);
                // The soft keyboard is hidden after each navigation so it does not cover the new
                // screen.
                InputMethodManager inputMethodManager = (InputMethodManager)GetSystemService(Context.InputMethodService);
                inputMethodManager.HideSoftInputFromWindow(this.rootView.WindowToken, HideSoftInputFlags.None);
            });
		}
	}
}
