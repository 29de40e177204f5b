/*
 * Declares truck insertion and conversion of a length into one valid for full-truck state.
 */
namespace DorroRen.eCommerce.DalreTra.Services
{
    using model = DorroRen.eCommerce.DalreTra.Models;

	public interface ITruckService
	{
		ServiceResponse<Truck> InsertTruck(Truck truck);
		ServiceResponse<int> ConvertToValidLengthForFullTruckState(int length);
	}
}
