/*
 * Model holding a single string property, ContinueToUri.
 */
namespace DorroRen.eCommerce.DalreTra
{
    public class ResumeScreen : BaseModel
    {
        public ResumeScreen ()
        {

        }
        public string ContinueToUri { get; set; }
    }
}
