using System;
using Android.App;

namespace DorroRen.eCommerce.DalreTra
{
    /// <summary>
    /// Tab group whose first screen is the list of booked loads.
    /// </summary>
    [Activity]
    public class MyLoadsGroup : TabGroup
    {
        public const string Tag = "MyLoads";

        public override Type RootActivity
        {
            get { return typeof(MyLoadsActivity); }
        }
    }
}
