/*
 * Maps the service's update_stop_result JSON: the updated stop and its validation messages. Static
 * members hold a current stop and, through StopResult, the latest validation list.
 */
namespace DorroRen.eCommerce.DalreTra {
    using System.Runtime.Serialization;
    using System.Collections.Generic;
    using Android.Runtime;
    
    /// <summary>
    /// The result of a UpdateStop request.
    /// </summary>
    [Preserve(AllMembers = true)]
    [DataContract(Name = "update_stop_result", Namespace = "http://schemas.datacontract.org/2004/07/DorroRen.eCommerce.DalreTra.Mobile.WebApi.DTO")]
    public class UpdateStopResult : BaseModel
    {
        [DataMember(Name = "stop")]
        public Stop StopInstance { get; set; }

        private static Stop _currentStop;
        /// <summary>
        /// While unset, each read returns a new Stop, so edits to it are kept only if the stop is
        /// assigned back.
        /// </summary>
        public static Stop CurrentStop { 
            get { 
                if (_currentStop == null) { 
                    return new Stop();
                } else {
                    return _currentStop;
                }
            }
            set {
                _currentStop = value;
            }
        }
        
        /// <summary>
        /// The latest result's list: deserializing any result replaces it. Each result keeps its
        /// own list as well.
        /// </summary>
        public static List<Validation> _validationList { get { return StopResult._validationList; } set { StopResult._validationList = value; } }
        private List<Validation> validationList;
        [DataMember(Name = "validation_messages")]
        public List<Validation> ValidationList
        {
            // A null list reads as a new empty list that is not stored, so adding to it changes
            // nothing until ValidationList is set.
            get {
                if (validationList != null)
                {
                    return validationList;
                }
                else
                {
                    return new List<Validation>();
                }
            }
            set
            {
                validationList = value;
                _validationList = value;
            }
        }
    }
}
