/*
 * Tab group for load search, whose navigation starts at FindLoadSearchActivity.
 */
using System;
using Android.App;

namespace DorroRen.eCommerce.DalreTra
{
    [Activity]
    public class FindLoadGroup : TabGroup
    {
        public const string Tag = "FindLoad";

        public override Type RootActivity
        {
            get { return typeof(FindLoadSearchActivity); }
        }
    }
}
