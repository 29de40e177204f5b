using Android.Content;
using Android.Views;

namespace DorroRen.eCommerce.DalreTra
{
	/// <summary>
	/// The main menu, shared by every tab: the same items and handling as the screens it opens.
	/// </summary>
	public partial class TabContainer
	{
		public override bool OnCreateOptionsMenu (IMenu menu)
		{
			MenuInflater.Inflate (Resource.Menu.menu, menu);
			return true;
		}

		public override bool OnOptionsItemSelected (IMenuItem item)
		{
			if (item.ItemId == Resource.Id.menu_settings) {
				IsSettingsNav = true;
				StartSettingActivity = () => StartActivity (new Intent ().SetClass (this, typeof (SettingsActivity)));
				PINMaster.IsLockScreenActivateCompleted = false;
				LockScreen.Locker<Widget.CustomLockScreen.CustomSettings>.Activate (this);
			}
			if (item.ItemId == Resource.Id.menu_contactUs || item.ItemId == Resource.Id.menu_support)
				StartActivity (new Intent ().SetClass (this, typeof (ContactUsActivity)));
			if (item.ItemId == Resource.Id.menu_carrierPrograms)
				StartActivity (new Intent ().SetClass (this, typeof (CarrierProgramsActivity)));
			if (item.ItemId == Resource.Id.menu_legal)
				StartActivity (new Intent ().SetClass (this, typeof (LegalActivity)));
			return base.OnOptionsItemSelected (item);
		}
	}
}
