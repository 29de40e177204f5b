/*
 * Plain data for a geofence: load number, sequence number, location, and whether monitoring has
 * started.
 */
namespace DorroRen.eCommerce.DalreTra.Models
{
    public class GeofenceSummary : BaseModel
    {
        public int LoadNumber;
        public int SequenceNumber;
        public Address GeofenceLocation;
        public bool MonitoringHasStarted;

    }
}
