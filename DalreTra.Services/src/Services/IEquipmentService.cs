namespace DorroRen.eCommerce.DalreTra.Services
{
    using System.Collections.Generic;

    /// <summary>
    /// EquipmentService implements these explicitly, so its callers reach them through this
    /// interface.
    /// </summary>
    public interface IEquipmentService
    {
        ServiceResponse<IEnumerable<Equipment>> GetAllEquipments();
        ServiceResponse<IEnumerable<Equipment>> GetGeneralEquipments();
        ServiceResponse<IEnumerable<Equipment>> GetSpecializedEquipments();
    }
}
