/*
 * Declares one query that returns every setting, wrapped in a ServiceResponse.
 */
namespace DorroRen.eCommerce.DalreTra.Services
{
    using System.Collections.Generic;

    public interface ISettingsService
	{
		ServiceResponse<IEnumerable<Setting>> GetSettings();
	}
}
