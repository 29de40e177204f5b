/*
 * Pairs a load number and a location string with a warehouse address. It carries no data-contract
 * attributes.
 */
using Android.Runtime;

namespace DorroRen.eCommerce.DalreTra
{
    public class WarehouseLocation : BaseModel
    {
        public int LoadNumber { get; set; }
        public string Location { get; set; }
        public Address WarehouseAddress { get; set; }
    }
}
