/*
 * Wraps one Stop and its validation messages as returned by the web API. It also keeps two
 * process-wide values: a current Stop and the validation list of the most recently set result.
 * MyLoadStop and MyLoadStopUpdate reuse the same members under their own data contract names.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Android.Runtime;

namespace DorroRen.eCommerce.DalreTra
{
    /// <summary>
    /// Each result keeps its own validation list; the static one holds the latest result's.
    /// </summary>
    [PreserveAttribute(AllMembers = true)]
    [DataContract(Name = "get_stop_result", Namespace = "http://schemas.datacontract.org/2004/07/DorroRen.eCommerce.DalreTra.Mobile.WebApi.DTO")]
    public class StopResult : BaseModel
    {
        [DataMember(Name = "stop")]
        public Stop StopInstance { get; set; }

		static Stop _currentStop;

		/// <summary>
		/// The getter never returns null. With nothing set, it returns a new empty Stop on every
		/// call, so changes to that object are lost unless it is assigned back through the setter.
		/// </summary>
		public static Stop CurrentStop {
			get{
				if(_currentStop == null)
				{
					return new Stop();
				}

				return _currentStop;

			}
			set{
								
				_currentStop = value;
			}
		}

		/// <summary>
		/// Deserializing any StopResult replaces this list, the latest result's messages.
		/// </summary>
		public static List<Validation> _validationList { get; set; }

		List<Validation> validationList;
    
		[DataMember(Name = "validation_messages")]
        public List<Validation> ValidationList{
			// A null backing list yields a new empty list on each call, so items added to it are
			// not kept; to keep a list, assign it through the setter.
			get{
			
				if(validationList != null)
				{
					return validationList;
				}

				return new List<Validation>();
			}
			set{
			
				// Both fields receive the same list object, so a change made through either one is
				// seen through the other.
				validationList = value;
				_validationList = value;
			
			}
		
		}

        #region Constructors

        public StopResult ()
        {
				
        }
        #endregion
    }

	/// <summary>
	/// Uses the same contract name as StopResult, so both read the same get_stop_result JSON shape.
	/// </summary>
	[DataContract(Name = "get_stop_result", Namespace = "http://schemas.datacontract.org/2004/07/DorroRen.eCommerce.DalreTra.Mobile.WebApi.DTO")]
	public class MyLoadStop : StopResult
	{
		#region Constructors
		
		public MyLoadStop ()
		{
			
		}
		#endregion
	}

	[DataContract(Name = "update_stop_result", Namespace = "http://schemas.datacontract.org/2004/07/DorroRen.eCommerce.DalreTra.Mobile.WebApi.DTO")]
	public class MyLoadStopUpdate : StopResult
	{
		#region Constructors
		
		public MyLoadStopUpdate ()
		{
			
		}
		#endregion
	}
}
