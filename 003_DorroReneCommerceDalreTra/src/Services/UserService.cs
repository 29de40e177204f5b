using System.Collections.Generic;

namespace DorroRen.eCommerce.DalreTra.Services
{
    using model = DorroRen.eCommerce.DalreTra.Models;

	/// <summary>
	/// Every call returns a ServiceResponse wrapper, including GetCompliance, whose payload is a
	/// single bool.
	/// </summary>
	public interface IUserService
	{
		ServiceResponse<User> GetUser();
		ServiceResponse<User> UpdateUser(User user);
		ServiceResponse<IEnumerable<Alert>> GetAlerts();
		ServiceResponse<IEnumerable<Carrier>> GetCarriers();
		ServiceResponse<IDictionary<string, string>> GetCarrierCodes();
		ServiceResponse<bool> GetCompliance();
		ServiceResponse<IList<BookedLoad>> GetLoads();
		/// <summary>
		/// Loads, stops and commodities are addressed by nested ids: a stop needs its load id, and
		/// a commodity needs both.
		/// </summary>
		ServiceResponse<GetBookedLoadResponse> GetLoad(int loadId);
		ServiceResponse<UpdateBookedLoadResponse> UpdateLoad(BookedLoad load);
		ServiceResponse<StopResult> GetStop(int loadId, int stopId);
		ServiceResponse<UpdateStopResult> UpdateStop(Stop stop);
		ServiceResponse<CommodityResult> GetCommodity(int loadId, int stopId, int commodityId);
		ServiceResponse<Commodity> UpdateCommodity(Commodity commodity);
		ServiceResponse<CheckCall> InsertCheckCall(int loadId, CheckCall checkCall);
	}

    public enum UnlockResponseType
    {
        /// <summary>
        /// Numbering starts at 1, so InvalidPin is 2 and InternalRegisterNeeded is 3; no member has
        /// the default value 0.
        /// </summary>
        ValidPin = 1,
        InvalidPin,
        InternalRegisterNeeded
    }
}
