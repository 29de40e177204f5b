// Stand-in for Android's android.content.Context: starting services and sending broadcasts to the
// app's receivers (the BroadcastReceiver classes whose [IntentFilter] names the action).
using System.Linq;
using Android.App;

namespace Android.Content
{
	public partial class Context
	{
		public const string AlarmService = "alarm";

		public virtual void StartService (Intent service)
		{
			Service.Start (service);
		}

		public virtual void SendBroadcast (Intent intent)
		{
			foreach (var type in Host.AppAssembly.GetTypes ().Where (t => typeof (BroadcastReceiver).IsAssignableFrom (t)))
				if (type.GetCustomAttributes (typeof (IntentFilterAttribute), false).Cast<IntentFilterAttribute> ().Any (f => f.Actions.Contains (intent.Action)))
					Host.Post (() => ((BroadcastReceiver)System.Activator.CreateInstance (type)).OnReceive (ApplicationContext, intent));
		}
	}
}
