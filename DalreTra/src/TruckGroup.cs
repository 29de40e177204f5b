using System;
using Android.App;

namespace DorroRen.eCommerce.DalreTra
{
    /// <summary>
    /// Tab group whose first screen is the truck posting form.
    /// </summary>
    [Activity]
    public class TruckGroup : TabGroup
    {
        public const string Tag = "PostTruck";

        public override Type RootActivity
        {
            get { return typeof(TruckActivity); }
        }
    }
}
