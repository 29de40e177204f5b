using System.Net;
using Android.App;
using Android.OS;
using Android.Widget;
using DorroRen.eCommerce.DalreTra.Services;

namespace DorroRen.eCommerce.DalreTra
{
	/// <summary>
	/// The user profile: user name, password, PIN and unit of measure. Saving signs in at the
	/// server; on the first start (no registered user) the tabs open afterwards.
	/// </summary>
	[Activity (Label = "@string/settings_title")]
	public class SettingsActivity : Activity
	{
		readonly IAuthorizationService authService = DalreTraApplication.Service[typeof (IAuthorizationService)] as IAuthorizationService;
		readonly IUserService userService = DalreTraApplication.Service[typeof (IUserService)] as IUserService;
		bool firstStart;
		string unitOfMeasure = "0";

		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			SetContentView (Resource.Layout.user);

			var current = authService.AuthenticatedUser.Value;
			firstStart = current == null;
			if (current != null) {
				FindViewById<EditText> (Resource.Id.name).Text = current.UserName;
				unitOfMeasure = current.UnitOfMeasure ?? "0";
			}

			// "1" is metric, "0" US units.
			var units = FindViewById<Button> (Resource.Id.unit_of_measure);
			units.SetText (unitOfMeasure == "1" ? Resource.String.kilometers : Resource.String.miles);
			units.Click += (o, e) => {
				unitOfMeasure = unitOfMeasure == "1" ? "0" : "1";
				units.SetText (unitOfMeasure == "1" ? Resource.String.kilometers : Resource.String.miles);
			};
			FindViewById<Button> (Resource.Id.login).Click += (o, e) => SignIn ();
		}

		void SignIn ()
		{
			var user = new User {
				UserName = FindViewById<EditText> (Resource.Id.name).Text.Trim (),
				Password = FindViewById<EditText> (Resource.Id.password).Text,
				PIN = FindViewById<EditText> (Resource.Id.pin).Text
			};
			if (user.UserName.Length == 0 || user.Password.Length == 0) {
				Alert (Resources.GetString (Resource.String.username_password_required));
				return;
			}
			if (user.PIN.Length != 4 || !int.TryParse (user.PIN, out _)) {
				Alert (Resources.GetString (Resource.String.pin_length));
				return;
			}

			ServiceResponse<User> response = null;
			LoadSpinner.Show (this, () => {
				response = authService.SignIn (user);
				// The unit of measure is kept in the server's profile, which the next sign-in returns.
				if (!response.Error && response.Value.UnitOfMeasure != unitOfMeasure) {
					response.Value.UnitOfMeasure = unitOfMeasure;
					userService.UpdateUser (response.Value);
					response = authService.SignIn (user);
				}
			}, () => {
				if (response.Error) {
					var refused = response.Exception is WebException && ((WebException) response.Exception).Response is HttpWebResponse
						&& ((HttpWebResponse) ((WebException) response.Exception).Response).StatusCode == HttpStatusCode.Unauthorized;
					Alert (Resources.GetString (refused ? Resource.String.invalid_user_password : Resource.String.server_error));
					return;
				}
				if (firstStart)
					StartActivity (typeof (TabContainer));
				Finish ();
			}, Resource.String.progress_dialog_title);
		}

		void Alert (string message)
		{
			new AlertDialog.Builder (this).SetMessage (message).SetPositiveButton (Android.Resource.String.Ok, (o, e) => { }).Show ();
		}
	}
}
