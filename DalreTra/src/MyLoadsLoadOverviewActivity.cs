/*
 * Shows one booked load as a MonoDroid.Dialog form, using the load number passed in the intent's
 * "bundle" extra. OnCreate shows a blocking progress dialog and asks the user service for the load
 * on a background thread, storing the result in Model and LoadNotFound. It then moves to the UI
 * thread, where AfterServiceCall builds the screen. The screen takes one of three shapes: a
 * one-row "no load found" list when the server answered 404, a read-only section when the driver
 * is marked empty and that flag is unchanged, and an editable form otherwise. The form's Update
 * button copies the entries back into Model.Load, validates them, sends the load through the user
 * service and shows the outcome in an alert.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Telephony;
using Android.Util;
using Android.Views;
using Android.Widget;

using Com.Google.Android.Gms.Maps;

using MonoDroid.Dialog;

using DorroRen.eCommerce.DalreTra.Services;

namespace DorroRen.eCommerce.DalreTra
{
    [Activity(Label = "@string/overview_title")]	
	public class MyLoadsLoadOverviewActivity : BaseListActivity
	{
		/// <summary>
		/// Written on the worker thread and read in AfterServiceCall once RunOnUiThread has run it;
		/// true only for a 404 HTTP answer.
		/// </summary>
		public bool LoadNotFound { get; set; }
		
		/// <summary>
		/// Looks the service up in the application's registry by interface type; the as-cast leaves
		/// the field null if the entry is not an IUserService.
		/// </summary>
		public MyLoadsLoadOverviewActivity()
		{
			this.userService = DalreTraApplication.Service[typeof(IUserService)] as IUserService;
		}
		
		/// <summary>
		/// Holds the GetLoad result; when it is null and LoadNotFound is false, AfterServiceCall
		/// shows the "not found" section instead of the form.
		/// </summary>
		public GetBookedLoadResponse Model { get; set; }
		/// <summary>
		/// Element tree that is handed to DialogHelper at the end of AfterServiceCall.
		/// </summary>
		public RootElement Root { get; set; }
		
		private DialogHelper Dialog { get; set; }				
				
		/// <summary>
		/// Hint for fields that have no validation message; set to empty just before the form is
		/// built.
		/// </summary>
		private string nonRequiredPlaceholderText;
		/// <summary>
		/// Hint for fields named in the model's validation messages; loaded from the
		/// general_required string.
		/// </summary>
		private string requiredPlaceholderText;		
		
		private readonly IUserService userService;		
		private ProgressDialog progressDialog;
		
		protected override void OnCreate(Bundle savedInstanceState)
        {
			base.OnCreate(savedInstanceState);
		    
			// The dialog is built on TabContainer.Instance and cannot be cancelled, so the user
			// waits until AfterServiceCall dismisses it.
			progressDialog = new ProgressDialog(TabContainer.Instance);
            progressDialog.Indeterminate = true;
            progressDialog.SetCancelable(false);
            progressDialog.SetTitle(string.Empty);
            progressDialog.SetMessage(Resources.GetString(Resource.String.general_loading));
            progressDialog.Show();

            // The network call runs off the UI thread; Model and LoadNotFound are only read after
            // RunOnUiThread posts AfterServiceCall.
            new Thread(new ThreadStart(delegate
		    {
		        var bundle = this.Intent.GetBundleExtra("bundle");
		        // Bundle.GetInt returns 0 when the key is absent.
		        var loadNbr = bundle.GetInt("LoadNumber");
		        var serviceResponse = this.userService.GetLoad(loadNbr);
		        Model = serviceResponse.Value;
		        // The check matches WebException by exact type and needs an HTTP response. A 404
		        // answer makes this true; a timeout has no Response, stays false, and leads to the
		        // Model-null path.
		        this.LoadNotFound = serviceResponse.Exception != null && serviceResponse.Exception.GetType() == typeof(System.Net.WebException) && ((System.Net.WebException)serviceResponse.Exception).Response != null && ((System.Net.HttpWebResponse)((System.Net.WebException)serviceResponse.Exception).Response).StatusCode == System.Net.HttpStatusCode.NotFound;
		        RunOnUiThread(AfterServiceCall);
            })).Start();            
		}				
		
		/// <summary>
		/// Runs on the UI thread and dismisses the progress dialog before choosing a layout.
		/// </summary>
		private void AfterServiceCall()
		{
			progressDialog.Dismiss();
			
			if (this.LoadNotFound)
			{
				// Plain list layout with a single adapter row; returning here skips DialogHelper,
				// so Root stays unset.
				SetContentView(Resource.Layout.list);
				ListView.Adapter = new ArrayAdapter (this, Resource.Layout.list_item, new[] { Resources.GetString(Resource.String.my_loads_no_load_found) });
				return;
			}
				
		    SetContentView(Resource.Layout.loadoverview);
            // Reached when the call failed for a reason other than 404 or returned no value.
            if (Model == null)
            {
                Root = new RootElement(null)
                {
                    new Section(Resources.GetString(Resource.String.loadoverview_noLoads))
                    {
                        new StringElement(Resources.GetString(Resource.String.loadoverview_notFound)),
                    }
                };
            }
            else
            {
                nonRequiredPlaceholderText = string.Empty;
                requiredPlaceholderText = Resources.GetString(Resource.String.general_required);
                
                // Inflated without a parent and used as the section header, showing the load
                // number.
                var view = this.LayoutInflater.Inflate(Resource.Layout.loadoverview_header, null);
                view.FindViewById<TextView>(Resource.Id.loadoverview_ordernumber).Text = this.Model.Load.LoadNumber.ToString();    
                var section = new Section(view);

                // Any exception, or a stored value that is not a BookedLoad, leaves this null;
                // after a successful save the submit handler copies DriverEmpty onto it.
                BookedLoad partialContextLoad = null; // do not remove
                try
                {
                    partialContextLoad = AppState.GetValue("Load") as BookedLoad;    
                }
                catch (Exception)
                {
                    partialContextLoad = null;
                }
                
                // Read-only branch: only StringElements and no Update button, so none of these
                // values can be edited here.
                if (this.Model.Load.DriverEmpty && !this.Model.Load.DriverEmptyModified)
                {
                    var empty = new StringElement(Resources.GetString(Resource.String.loadoverview_driverState), Resources.GetString(Resource.String.loadoverview_empty));
                    section.Add(empty);
                    var firstname = new  StringElement(Resources.GetString(Resource.String.loadoverview_firstName), this.Model.Load.Driver1FirstName);
                    section.Add(firstname);
                    var lastname = new StringElement(Resources.GetString(Resource.String.loadoverview_lastName), this.Model.Load.Driver1LastName);
                    section.Add(lastname);
                    var tractor = new StringElement(Resources.GetString(Resource.String.loadoverview_tractorNumber), this.Model.Load.TractorNumber);
                    section.Add(tractor);
                    var trailer = new StringElement(Resources.GetString(Resource.String.loadoverview_trailerNumber), this.Model.Load.TrailerNumber);
                    section.Add(trailer);
                    var cellPhone = new StringElement(Resources.GetString(Resource.String.loadoverview_cellPhone), this.Model.Load.DriverCellPhone);
                    section.Add(cellPhone);
                    var proNumber = new StringElement(Resources.GetString(Resource.String.loadoverview_proNumber), this.Model.Load.CarrierProNumber);
                    section.Add(proNumber);
                    
                    AddEndFields(section);
                }
                else
                {
                    // TextOn shows the "empty" label and TextOff the "loaded" label, so switching
                    // the toggle on means the driver is empty.
                    var driverEmpty = new BooleanElement(Resources.GetString(Resource.String.loadoverview_driverState), Model.Load.DriverEmpty) { TextOff = Resources.GetString(Resource.String.loadoverview_loaded), TextOn = Resources.GetString(Resource.String.loadoverview_empty) };
                    // The toggle writes straight into Model and marks it modified, so the change
                    // is held in Model even before Update is pressed.
                    driverEmpty.ValueChanged += (o, e) =>
                    {
                        Model.Load.DriverEmpty = (o as BooleanElement).Value;
                        Model.Load.DriverEmptyModified = true;
                    };
                    section.Add(driverEmpty);
                    var d1FirstNameText = this.nonRequiredPlaceholderText;
                    
                    // Each field's hint becomes the required text when a validation message
                    // carries the matching property name; a message for "tractor_number", for
                    // example, puts the required hint on the tractor entry.
                    if (this.Model.ValidationMessages.Exists(vm => vm.PropertyName.Equals("driver_first_name")))
                    {
                        d1FirstNameText = requiredPlaceholderText;
                    }
                    
                    var d1FirstName = new EntryElement(Resources.GetString(Resource.String.loadoverview_firstName), this.Model.Load.Driver1FirstName) { Hint = d1FirstNameText };
                    section.Add(d1FirstName);
                    var d1LastNameText = this.nonRequiredPlaceholderText;
                    
                    if (this.Model.ValidationMessages.Exists(vm => vm.PropertyName.Equals("driver_last_name")))
                    {
                        d1LastNameText = this.requiredPlaceholderText;
                    }
                    
                    var d1LastName = new EntryElement(Resources.GetString(Resource.String.loadoverview_lastName), this.Model.Load.Driver1LastName) { Hint = d1LastNameText };
                    section.Add(d1LastName);
                    var tractorText = this.nonRequiredPlaceholderText;
                    
                    if (this.Model.ValidationMessages.Exists(vm => vm.PropertyName.Equals("tractor_number")))
                    {
                        tractorText = this.requiredPlaceholderText;
                    }
                    
                    var tractor = new EntryElement(Resources.GetString(Resource.String.loadoverview_tractorNumber), this.Model.Load.TractorNumber) { Hint = tractorText }; // tractor can be alphanumeric
                    section.Add(tractor);
                    var trailerText = this.nonRequiredPlaceholderText;
                    
                    if (this.Model.ValidationMessages.Exists(vm => vm.PropertyName.Equals("trailer_number")))
                    {
                        trailerText = this.requiredPlaceholderText;
                    }
                    
                    var trailer = new EntryElement(Resources.GetString(Resource.String.loadoverview_trailerNumber), this.Model.Load.TrailerNumber) { Hint = trailerText }; // trailer can be alphanumeric
                    section.Add(trailer);
                    var driverCellPhoneText = this.nonRequiredPlaceholderText;
                    
                    if (this.Model.ValidationMessages.Exists(vm => vm.PropertyName.Equals("driver_cell_phone")))
                    {
                        driverCellPhoneText = requiredPlaceholderText;
                    }
                    
                    long phoneLong;
                    EntryElement cellPhone;
                    
                    // Only a value made entirely of digits that fits in a long is formatted for
                    // display; a value with dashes or letters, or a null, fails the parse and the
                    // entry starts empty.
                    if (long.TryParse(Model.Load.DriverCellPhone, out phoneLong))
                    {
                        cellPhone = new EntryElement(Resources.GetString(Resource.String.loadoverview_cellPhone), PhoneNumberUtils.FormatNumber(this.Model.Load.DriverCellPhone)) { Hint = driverCellPhoneText, Numeric = true };
                    }
                    else //prevent the phone number from being partially formatted
                    {
                        cellPhone = new EntryElement(Resources.GetString(Resource.String.loadoverview_cellPhone), string.Empty) { Hint = driverCellPhoneText, Numeric = true };
                    }
                    
                    section.Add(cellPhone);                    
                    var proNbrText = this.nonRequiredPlaceholderText;
                    
                    if (this.Model.ValidationMessages.Exists(vm => vm.PropertyName.Equals("carrier_pro_number")))
                    {
                        proNbrText = this.requiredPlaceholderText;
                    }
                    
                    var proNumber = new EntryElement(Resources.GetString(Resource.String.loadoverview_proNumber), this.Model.Load.CarrierProNumber) { Hint = proNbrText };
                    section.Add(proNumber);
                    
                    AddEndFields(section);
                    // Both lambdas below share this variable: the work lambda sets the message and
                    // the completion lambda shows it in an alert.
                    var updateHint = string.Empty;
                    var submit = new ButtonElement(Resources.GetString(Resource.String.general_update), delegate
                    {
                        // LoadSpinner.Show is given the work to run, an alert that shows
                        // updateHint, and the loading message resource.
                        LoadSpinner.Show(TabContainer.Instance, () =>
                        {
                            // Set first, so this text stays in place unless a later step replaces
                            // it.
                            updateHint = Resources.GetString(Resource.String.loadoverview_unable);
                            this.Model.Load.Driver1FirstName = d1FirstName.Value;
                            this.Model.Load.Driver1LastName = d1LastName.Value;
                            this.Model.Load.TractorNumber = tractor.Value;
                            this.Model.Load.TrailerNumber = trailer.Value;
                            // Removes the separators added by FormatNumber at display time, so a
                            // formatted number goes back to plain digits.
                            string strippedPhoneNbr = PhoneNumberUtils.StripSeparators(cellPhone.Value);
                            this.Model.Load.CarrierProNumber = proNumber.Value;

                            // An empty entry keeps the previous DriverCellPhone in the model
                            // instead of clearing it.
                            if (!string.IsNullOrEmpty(strippedPhoneNbr))
                            {                                
                                this.Model.Load.DriverCellPhone = strippedPhoneNbr;
                            }

                            // Runs after every entry has been copied, so it checks the edited
                            // values.
                            var missingValuesMessage = this.Model.CheckForMissingValues() ? Resources.GetString(Resource.String.my_loads_validate_save_dialog_message) : string.Empty;                                
                            var phoneCheckRegEx = new Regex("^[0-9]{10}$"); //phone check

                            // Missing values are checked before the phone format; the first check
                            // that fails sets the hint and returns without calling UpdateLoad.
                            if (!string.IsNullOrEmpty(missingValuesMessage))
                            {
                                updateHint = missingValuesMessage;
                                return;
                            }

                            // The stripped number must be exactly ten digits: "12345" is rejected,
                            // and an empty value skips the check.
                            if (!string.IsNullOrEmpty(strippedPhoneNbr) && !phoneCheckRegEx.IsMatch(strippedPhoneNbr))
                            {
                                    updateHint = Resources.GetString(Resource.String.my_loads_phone_number_required);
                                    return;
                            }

                            var response = this.userService.UpdateLoad(this.Model.Load);                                                               
                            var updateResponse = response.Value;

                            // A call that returns no value shows the invalid-response message and
                            // leaves the screen open.
                            if (updateResponse == null)
                            {
                                updateHint = Resources.GetString(Resource.String.loadoverview_invalidResponse);
                                return;
                            }
                                else if (updateResponse.ValidationMessages != null && updateResponse.ValidationMessages.Count > 0)
                            {
                                // Only a pro-number validation message is shown word for word; any
                                // other validation failure shows the generic save message.
                                var validationMessage = updateResponse.ValidationMessages.SingleOrDefault(v => v.PropertyName.Equals("carrier_pro_number"));

                                if (validationMessage != null)
                                {
                                        updateHint = validationMessage.ValidationMessage;
                                        return;
                                    }
                                
                                        updateHint = Resources.GetString(Resource.String.my_loads_validate_save_dialog_message);
                                return;
                            }                  
                        
                            // in case the driver empty was flipped back and forth without save
                            partialContextLoad.DriverEmpty = this.Model.Load.DriverEmpty; // do not remove
                            // On success the alert shows the changes-made text and the tab group
                            // goes back to MyLoadsActivity.
                            updateHint = Resources.GetString(Resource.String.changes_made);
                            TabGroup.Instance.Navigate(typeof(MyLoadsActivity), null);
                        }, () => new Android.App.AlertDialog.Builder(TabContainer.Instance).SetMessage(updateHint).SetPositiveButton(Android.Resource.String.Ok, delegate
                        {
                        }).Show(), Resource.String.general_loading);
                    });
                    section.Add(submit);
                }

                // A root with an empty title and one section, stored in Root for DialogHelper.
                var root = new RootElement(string.Empty);
                root.Add(section);
                Root = root;            
            }

            // Reached for both the Model-null section and the load form, but not for the 404 list.
            Dialog = new DialogHelper(this, ListView, Root);    
		}
		
		/// <summary>
		/// Appends the same two read-only rows in both branches. Expected Empty is blank when the
		/// date is null or DateTime.MinValue; otherwise it is shown as a short date in the current
		/// culture.
		/// </summary>
		private void AddEndFields(Section options)
		{
			var expectedEmpty = new StringElement(Resources.GetString(Resource.String.loadoverview_expectedEmpty), this.Model.Load.ExpectedEmpty == null || this.Model.Load.ExpectedEmpty == DateTime.MinValue
				    ? string.Empty 
				    : this.Model.Load.ExpectedEmpty.Value.ToShortDateString());
			
			options.Add(expectedEmpty);				
			var loadStatus = new StringElement(Resources.GetString(Resource.String.loadoverview_loadStatus), this.Model.Load.LoadStatus);
			options.Add(loadStatus);
		}
    }
}
