/*
 * CarrierPrograms is an empty BaseModel subclass with only a default constructor.
 */
namespace DorroRen.eCommerce.DalreTra
{
    public class CarrierPrograms: BaseModel
    {
        public CarrierPrograms()
        { 
            //Ctor 
        }
    }
}
