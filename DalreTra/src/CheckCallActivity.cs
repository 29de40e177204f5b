/*
 * Builds the check-call form. It reads an optional load number and location from the launching
 * bundle into a CheckCall model. When a load number is given, it fetches that load's contact on a
 * background thread behind a blocking progress dialog. AfterServiceCall then builds a
 * MonoDroid.Dialog list with rows for location, problem flag, notes, contact and submit. It runs
 * on the UI thread once the lookup returns, or at once when there is no load number. The notes row
 * hands off to CheckCallNotesActivity, which edits Notes on the shared CheckCall.Instance and
 * navigates back. A third activity shows a contact passed entirely through the intent bundle, with
 * dial and email actions.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Telephony;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using MonoDroid.Dialog;
using DorroRen.eCommerce.DalreTra.Services;

namespace DorroRen.eCommerce.DalreTra
{
	[Activity(Label = "@string/check_call")]
	public class CheckCallActivity : BaseListActivity
	{
		/// <summary>
		/// Starts as the shared CheckCall.Instance and is set to null when the load lookup fails;
		/// AfterServiceCall treats null as "load contact not found".
		/// </summary>
		public CheckCall Model { get; set; }
		static bool cityGet;
		/// <summary>
		/// Services come from the application's type-keyed registry; the as-cast yields null if the
		/// registered object does not implement the interface.
		/// </summary>
		private readonly IUserService userService = (DalreTraApplication.Service[typeof(IUserService)] as IUserService);
		private readonly IStateService stateService = (DalreTraApplication.Service[typeof(IStateService)] as IStateService);
		readonly DismissHandler handler = new DismissHandler();

		private RootElement Root { get; set; }

		private DialogHelper Dialog { get; set; }

		/// <summary>
		/// Kept as a field because the submit action parses its displayed Value ("City, State"
		/// text) when the user submits.
		/// </summary>
		private StringElement nearestCity;

		/// <summary>
		/// Shown in OnCreate and dismissed first thing in AfterServiceCall, so it covers both the
		/// threaded lookup path and the immediate path.
		/// </summary>
		private ProgressDialog progressDialog;

		/// <summary>
		/// Called when [create].
		/// </summary>
		/// <param name="savedInstanceState">State of the saved instance.</param>
		protected override void OnCreate(Bundle savedInstanceState)
		{
			this.Model = CheckCall.Instance;

			// The bundle is optional: without it the load number is 0, no new check call is
			// created and no location fields are copied.
			var info = Intent.GetBundleExtra("bundle");
			int loadNumber = info == null ? 0 : info.GetInt("LoadNumber");
			if (loadNumber != 0)
			{
				// A non-zero load number starts a new check call keyed by the number as text, e.g.
				// 1234 becomes "1234"; invariant culture keeps locale-specific digits or
				// separators out of the key.
				Model = CheckCall.NewCheckCall(loadNumber.ToString(CultureInfo.InvariantCulture));
			}
			if (info != null)
			{
				Model.CountryCode = info.GetString("COUNTRY");
				User.CurrentCountry = Model.CountryCode;
				Model.StateCode = info.GetString("STATE");

                // CITY may carry "City,County", e.g. "Springfield,Greene" sets City "Springfield"
                // and County "Greene"; only the first two parts are used and neither is trimmed
                // here.
                var city = info.GetString("CITY");
                if (!string.IsNullOrWhiteSpace(city))
                {
                    var strings = city.Split(',');
                    if (strings.Length > 1)
                    {
                        Model.City = strings[0];
                        Model.County = strings[1];
                    }
                    else
                    {
                        Model.City = strings[0];
                    }
                }
			}
			base.OnCreate(savedInstanceState);

			// Uses TabContainer.Instance as its context; non-cancelable so the user cannot dismiss
			// it while the lookup is still running.
			progressDialog = new ProgressDialog(TabContainer.Instance)
			                 	{
			                 		Indeterminate = true
			                 	};
			progressDialog.SetCancelable(false);
			progressDialog.SetTitle(string.Empty);
			progressDialog.SetMessage(Resources.GetString(Resource.String.LoadingMessage));
			progressDialog.Show();
			if (loadNumber != 0)
			{
				// The service call runs off the UI thread; the result is handed back through
				// RunOnUiThread because AfterServiceCall touches views and the progress dialog.
				new Thread(() =>
				           	{
				           		var response = userService.GetLoad(loadNumber);
				           		// A failed lookup or no load leaves no model, so the not-found
				           		// message shows.
				           		if (response.Error || response.Value.Load == null)
				           			Model = null;
				           		else
				           			Model.LoadContact = response.Value.Load.Contact;
				           		RunOnUiThread(AfterServiceCall);
				           	}).Start();
			}
			else
			{
				// Nothing to fetch without a load number, so the form is built straight away on
				// the current (UI) thread.
				AfterServiceCall();
			}
		}

		/// <summary>
		/// Builds the screen in one of two shapes: a single "not found" section when Model is null,
		/// otherwise the full check-call form bound to CheckCall.Instance.
		/// </summary>
		private void AfterServiceCall()
		{
			progressDialog.Dismiss();

			if (Model == null)
			{
				Root = new RootElement(null) {
					new Section(Resources.GetString(Resource.String.LoadContactNotFoundLabel))
					{
						new StringElement(Resources.GetString(Resource.String.LoadContactNotFoundMessage))
					}
				};
				// Returning here skips SetContentView and every form row, so the not-found screen
				// has no submit path.
				Dialog = new DialogHelper(this, ListView, Root);
				return;
			}

			// From here on every row reads and writes the shared CheckCall.Instance, the same
			// object CheckCallNotesActivity edits.
			Model = CheckCall.Instance;

			SetContentView(Resource.Layout.Base_RootListLayout);

			var header = LayoutInflater.Inflate(Resource.Layout.CheckCallHeader, null);
			header.FindViewById<TextView>(Resource.Id.checkcall_loadnumber).Text = Model.LoadId.ToString();

			var section = new Section(header);

			// Defaults to a single space. Uses the model's city and state when both state and
			// country codes are set, otherwise the user's current city and state, e.g. City
			// "Austin", StateCode "TX" gives "Austin, TX". SetInternalNotes runs only when one of
			// the two locations is used.
			string location = " ";
			if(Model.StateCode != null && Model.CountryCode != null)
			{
				location = Model.City + ", " + Model.StateCode;
				Model.SetInternalNotes ();
			}
			else if (User.CurrentCity != null 
			         && User.CurrentState != null)
			{
				location = User.CurrentCity + ", " + User.CurrentState;
				Model.SetInternalNotes ();
			}

			// Tapping opens CountryListActivity in CHECKCALL_PICKCITY mode; the city picked there
			// returns to this activity through the COUNTRY, STATE and CITY bundle keys that
			// OnCreate reads.
			nearestCity = new StringElement(Resources.GetString(Resource.String.LocationSearchLabel), location, Resource.Layout.Base_ClickableRight)
			              	{
			              		Click = (o, e) =>
			              		        	{
			              		        		var bundle = new Bundle();
			              		        		bundle.PutString("MODE", "CHECKCALL_PICKCITY");
			              		        		TabGroup.Instance.Navigate(typeof(CountryListActivity), bundle);
			              		        	}
			              	};
			section.Add(nearestCity);

			
			// A Yes/No toggle; its change handler writes Model.Problem at once, and submit copies
			// the toggle's value into CheckCall.Instance.Problem again before validating.
			var onTimeAffected = new BooleanElement(Resources.GetString(Resource.String.CheckCallProblemLabel), Model.Problem)
			                     	{
			                     		TextOff = Resources.GetString(Resource.String.NoLabel),
			                     		TextOn = Resources.GetString(Resource.String.YesLabel)
			                     	};
			onTimeAffected.ValueChanged += (o, e) => { Model.Problem = (o as BoolElement).Value; };
			section.Add(onTimeAffected);

			// Shows the current notes, or a single space when there are none; tapping opens the
			// notes editor, which stores Notes and navigates back here so the row is rebuilt with
			// the new text.
			var trackingNotes = new StringElement(Resources.GetString(Resource.String.CheckCallNotesLabel), Model.Notes ?? " ", Resource.Layout.Base_ClickableRight)
			                    	{
			                    		Click = (o, e) =>
			                    		        	{
			                    		        		TabGroup.Instance.Navigate(typeof (CheckCallNotesActivity), null);
			                    		        	}
			                    	};
			section.Add(trackingNotes);

			// Populate fills name, branch and a formatted phone number from Model.LoadContact each
			// time the row's view is bound.
			var contact = new ViewElement(Resource.Layout.SmallContactCell)
                          {
                          	Populate = 
                          	         	(view) =>
                          	         	{
                          	         		Contact loadContact = Model.LoadContact;
                          	         		view.FindViewById<TextView>(Resource.Id.tv_contactname).Text = loadContact.GetContactName();
                          	         		view.FindViewById<TextView>(Resource.Id.tv_branch_name).Text = loadContact.BranchName;
                          	         		view.FindViewById<TextView>(Resource.Id.tv_phone).Text = PhoneNumberUtils.FormatNumber(loadContact.PhoneNumber);
                          	         	}
                          };
			// Dials the phone text shown in the rendered row, so the formatted number is what goes
			// into the tel: URI; an empty number does nothing.
			contact.Click += (o, e) =>
			                 	{
			                 		var row = o as View;
			                 		var phone = row.FindViewById<TextView>(Resource.Id.tv_phone);
			                 		if (!string.IsNullOrEmpty(phone.Text))
			                 		{
			                 			// PINMaster is flagged before control passes to the dialer
			                 			// app.
			                 			PINMaster.SuspendPIN = true;
			                 			try
			                 			{
			                 				StartActivity(new Intent(Intent.ActionDial, Android.Net.Uri.Parse(string.Format("tel:{0}", phone.Text))));
			                 			}
			                 			catch (ActivityNotFoundException ex)
			                 			{
			                 				// A device with no dialer only gets a console error;
			                 				// the form stays as it is.
			                 				System.Console.Error.WriteLine("Activity to handle ACTION DIAL was not found. {0}", ex.Message);
			                 			}
			                 		}
			                 	};
			section.Add(contact);

			ButtonElement action = null;

			// Builds the submission from the row values; validation and the service call run
			// inside LoadSpinner, and the result is reported in an alert.
			Action submit = () =>
			                	{
			                		string message = string.Empty;
			                		// Splitting the location text decides which fields are
			                		// overwritten. Two parts, "Austin, TX", set City and StateCode
			                		// and take the country from User.CurrentCountry. Three parts,
			                		// "Austin, Travis, TX", set City, County and StateCode and
			                		// keep the existing country. Any other count leaves the
			                		// location fields unchanged.
			                		string[] arr = nearestCity.Value.Split(',');
									
			                		if (arr.Count() == 2)
			                		{
			                			CheckCall.Instance.City = arr[0].Trim();
			                			CheckCall.Instance.StateCode = arr[1].Trim();
			                			CheckCall.Instance.CountryCode = User.CurrentCountry;
			                		}
			                		else if (arr.Count() == 3)
			                		{
			                			CheckCall.Instance.City = arr[0].Trim();
			                			CheckCall.Instance.County = arr[1].Trim();
			                			CheckCall.Instance.StateCode = arr[2].Trim();
			                			CheckCall.Instance.CountryCode = CheckCall.Instance.CountryCode.Trim();
			                		}

			                		// Notes and Problem are taken from the row values at submit
			                		// time, so edits made on this screen win over earlier model
			                		// values.
			                		CheckCall.Instance.Notes = trackingNotes.Value.Trim();
			                		CheckCall.Instance.Problem = onTimeAffected.Value;
			                		bool success = false;

			                		// The first delegate validates and calls the service,
			                		// recording the outcome in message and success; the second
			                		// shows that outcome. The last argument is the spinner's
			                		// message resource.
			                		LoadSpinner.Show(TabContainer.Instance,
			                		                 () =>
			                		                 	{

			                		                 		// Checks run in order and the first failure wins: a
			                		                 		// reported problem needs non-blank notes, then a
			                		                 		// city is required, and only then is InsertCheckCall
			                		                 		// called with the load id.
			                		                 		if (onTimeAffected.Value && string.IsNullOrWhiteSpace(trackingNotes.Value))
			                		                 		{
			                		                 			message = Resources.GetString(Resource.String.CheckCallError_Notes);
			                		                 		}
			                		                 		else if (String.IsNullOrEmpty(CheckCall.Instance.City))
			                		                 		{
			                		                 			message = Resources.GetString(Resource.String.CheckCallError_Location);
			                		                 		}
			                		                 		else if(!userService.InsertCheckCall(this.Model.LoadId, CheckCall.Instance).Error)
			                		                 		{
			                		                 			success = true;
			                		                 			message = Resources.GetString(Resource.String.SubmitSuccess);
			                		                 		}
			                		                 	    else
			                		                 	    {
			                		                 	        message = Resources.GetString(Resource.String.SubmitError);
			                		                 	    }
			                		                 	},
			                		                 () =>
			                		                 	{
			                		                 		// On success the city flag is reset and the tab
			                		                 		// returns to its root activity; the alert with the
			                		                 		// message appears whether or not the submission
			                		                 		// succeeded.
			                		                 		if(success)
			                		                 		{
																cityGet = false;
			                		                 			TabGroup.Instance.Navigate(TabGroup.Instance.RootActivity, null);
			                		                 		}
			                		                 		new AlertDialog.Builder(TabContainer.Instance)
			                		                 			.SetMessage(message)
			                		                 			.SetPositiveButton(Android.Resource.String.Ok,
			                		                 			                   (ob, ev) => { })
			                		                 			.Show();
			                		                 	}, Resource.String.LoadingMessage);
			                	};


			// If the PIN has timed out, the lock screen is activated instead of submitting, so the
			// user must tap Submit again after unlocking.
			action = new ButtonElement(Resources.GetString(Resource.String.SubmitButton), (o, e) =>
			                                                                              	{
			                                                                              		if (PINMaster.Instance.TimedOut)
			                                                                              		{
			                                                                              			PINMaster.IsLockScreenActivateCompleted = false;
			                                                                              			LockScreen.Locker<Widget.CustomLockScreen.CustomSettings>.Activate(this);
			                                                                              		}
			                                                                              		else
			                                                                              		{
			                                                                              			submit();
			                                                                              		}
			                                                                              	});
			section.Add(action);

			Root = new RootElement(null) {section};
			Dialog = new DialogHelper(this, ListView, Root);
		}

		/// <summary>
		/// Makes the adapter rebind its rows, re-running Populate delegates such as the contact
		/// cell; Dialog is set only by AfterServiceCall.
		/// </summary>
		public void Refresh()
		{
			Dialog.DialogAdapter.NotifyDataSetChanged();
		}

		#region Nested type: DismissHandler

		/// <summary>
		/// Dismisses its ProgressDialog when any message arrives, ignoring the message content;
		/// does nothing while Dialog is unset.
		/// </summary>
		public class DismissHandler : Handler
		{
			public ProgressDialog Dialog { get; set; }

			public override void HandleMessage(Message msg)
			{
				if (Dialog != null)
				{
					Dialog.Dismiss();
				}
			}
		}

		#endregion
	}

	/// <summary>
	/// Edits the notes of the shared CheckCall.Instance and returns to CheckCallActivity, which
	/// rebuilds its rows from that instance.
	/// </summary>
	[Activity]
	public class CheckCallNotesActivity : BaseListActivity
	{
		public CheckCall Model { get; set; }
		public RootElement Root { get; set; }

		private DialogHelper Dialog { get; set; }

		/// <summary>
		/// Called when [create].
		/// </summary>
		/// <param name="savedInstanceState">State of the saved instance.</param>
		protected override void OnCreate(Bundle savedInstanceState)
		{
			Model = CheckCall.Instance;
			base.OnCreate(savedInstanceState);
			SetContentView(Resource.Layout.Base_RootListLayout);

			// A three-line entry prefilled with the current notes.
			var notesEntry = new EntryElement(Resources.GetString(Resource.String.CheckCallNotesLabel), Model.Notes, Resource.Layout.EditTextCell){ Lines = 3 };
			Root = new RootElement(string.Empty)
				{
					new Section(new View(this))
						{
							notesEntry,
							new ButtonElement(Resources.GetString(Resource.String.SubmitButton), (o, e) =>
							                                                                     	{
							                                                                     		// Hides the soft keyboard before leaving, stores the
							                                                                     		// entered text in Model.Notes, then navigates to
							                                                                     		// CheckCallActivity with no bundle.
							                                                                     		var imm = GetSystemService(InputMethodService) as InputMethodManager;
							                                                                     		imm.HideSoftInputFromWindow(ListView.WindowToken, HideSoftInputFlags.None);
							                                                                     		Model.Notes = notesEntry.Summary();
							                                                                     		TabGroup.Instance.Navigate(typeof (CheckCallActivity), null);
							                                                                     	})
						}
				};
			Dialog = new DialogHelper(this, ListView, Root);
		}
	}

	/// <summary>
	/// Shows one contact whose fields all come from the intent's "bundle" extra, with buttons to
	/// dial or email it; the extra must be present.
	/// </summary>
	[Activity]
	public class CHRContactActivity : BaseListActivity
	{
		int LoadNumber;
		private RootElement Root { get; set; }
		private DialogHelper Dialog { get; set; }
		private Contact Model { get; set; }

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			SetContentView(Resource.Layout.Base_RootListLayout);
			this.Model = new Contact();
			// LoadNumber is shown in the header and reused as the email subject.
			LoadNumber = Intent.GetBundleExtra("bundle").GetInt("LoadNumber");
			Model.FirstName = Intent.GetBundleExtra("bundle").GetString("FirstName");
			Model.LastName = Intent.GetBundleExtra("bundle").GetString("LastName");
			Model.BranchName = Intent.GetBundleExtra("bundle").GetString("BranchName");
			Model.PhoneNumber = Intent.GetBundleExtra("bundle").GetString("PhoneNumber");
			Model.EmailAddress = Intent.GetBundleExtra("bundle").GetString("EmailAddress");

			var header = LayoutInflater.Inflate(Resource.Layout.CheckCallHeader, null);
			header.FindViewById<TextView>(Resource.Id.checkcall_loadnumber).Text = LoadNumber.ToString();

			Root = new RootElement(null)
			{
				new Section(header)
				{
					new ViewElement(Resource.Layout.CHRContactCell)
					{
						Populate =
					    (view) =>
					    {
						    view.FindViewById<TextView>(Resource.Id.chrcontact_name).Text = Model.GetContactName();
						    view.FindViewById<TextView>(Resource.Id.chrcontact_branch).Text = Model.BranchName;
						    view.FindViewById<TextView>(Resource.Id.chrcontact_phone).Text = Model.PhoneNumber;
						    view.FindViewById<TextView>(Resource.Id.chrcontact_email).Text = Model.EmailAddress;
						    view.FindViewById<TextView>(Resource.Id.chrcontact_phonebutton).Click += (o, e) =>
						    {
						        PINMaster.SuspendPIN = true;
						        try
						        {
						            // Dials the raw stored phone number, unlike the check-call
						            // contact row, which dials the formatted text.
						            StartActivity(new Intent(Intent.ActionDial, Android.Net.Uri.Parse(string.Format("tel:{0}", Model.PhoneNumber))));
						        }
						        catch (ActivityNotFoundException exception)
						        {
						            MonoCross.Utilities.MXDevice.Log.Error("Activity to handle ACTION DIAL was not found.", exception);
						        }
						    };
						    view.FindViewById<TextView>(Resource.Id.chrcontact_emailbutton).Click += (o, e) =>
						    {
						        PINMaster.SuspendPIN = true;
						        try
						        {
						            // Sends a "plain/text" message addressed to the contact with
						            // subject "Load Number: 1234" for load 1234; the chooser lets
						            // the user pick the mail app.
						            var emailIntent = new Intent(Intent.ActionSend);
						            emailIntent.SetType("plain/text");
						            emailIntent.PutExtra(Intent.ExtraEmail, new[] { Model.EmailAddress });
						            emailIntent.PutExtra(Intent.ExtraSubject, "Load Number: " + LoadNumber);
						            StartActivity(Intent.CreateChooser(emailIntent, "Sending mail..."));
						        }
						        catch (ActivityNotFoundException exception)
						        {
						            MonoCross.Utilities.MXDevice.Log.Error("Activity to handle ACTION DIAL was not found.", exception);
						        }
						    };
					    }
					}
				}
			};

			Dialog = new DialogHelper(this, ListView, Root);
		}
	}


}
