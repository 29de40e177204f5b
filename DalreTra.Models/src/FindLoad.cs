/*
 * Holds the load search criteria, keeps one shared instance of them, and turns them into a query
 * URL. Instance builds the shared object on first use. It loads FindLoad.json from the personal
 * folder when that file can be opened and deserialized, and otherwise creates a fresh object in
 * SearchMode.Both. SaveInstanceToFile writes a given object back to that file. UrlEncode reads the
 * mode, paging, sort, dates, addresses and radii and emits a relative path and query that begins
 * with a "{0}" placeholder for a base address.
 */
using System;
using System.Globalization;
using System.IO;
using System.Numerics;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Web;
using MonoCross.Utilities;

namespace DorroRen.eCommerce.DalreTra
{
    public class FindLoad : BaseModel
    {
        /// <summary>
        /// With these values a radius range from 25 to 500 in steps of 25 has (500 - 25) / 25 + 1 =
        /// 20 values.
        /// </summary>
        public const int MINIMUM_RADIUS = 25;
        public const int MAXIMUM_RADIUS = 500;
        public const int RADIUS_INCREMENT_UNIT = 25;

        /// <summary>
        /// Length of the search window: setting StartDate sets EndDate to the start plus 1098 days.
        /// </summary>
        private const int SEARCH_RANGE_DAYS = 1098;
        /// <summary>
        /// Relative paths written after the "{0}" placeholder in UrlEncode: ODApiPath for
        /// SearchMode.Both, and ApiPath for the single-address modes.
        /// </summary>
        private const string ApiPath = "Loads/";
        private const string ODApiPath = "Loads/OriginDestination/";
        /// <summary>
        /// File name in the personal folder that Instance reads and SaveInstanceToFile writes.
        /// </summary>
        public const string CacheFileName = "FindLoad.json";

		public bool locationHasBeenSet = false;
		public Address CurrentLocation;

        /// <summary>
        /// Backing field for Instance; once filled, it is returned on every later access, and the
        /// file is not read again.
        /// </summary>
        private static FindLoad _instance;

        public SearchMode SearchMode { get; set; }

        public FindLoadSortBy SortBy { get; set; }

        public int PageNumber { get; set; }

        public int PageSize { get; set; }

        public string EquipmentType { get; set; }

        public int SelectedEquipmentIndex {get;set;}
        public int SelectedSortIndex { get;set;}
        public int SelectedOriginRadiusIndex { get; set; }
        public int SelectedDestinationRadiusIndex { get; set; }

        private DateTime _startDate;
        /// <summary>
        /// Set StartDate before any explicit EndDate, because each set of StartDate overwrites
        /// EndDate with the start plus SEARCH_RANGE_DAYS.
        /// </summary>
        public DateTime StartDate
        {
            get { return _startDate; }
            set
            {
                _startDate = value;
                EndDate = _startDate.AddDays(SEARCH_RANGE_DAYS);
            }
        }

        public DateTime EndDate { get; set; }

        public SortDirection SortDirection { get; set; }

        public Address Origin { get; set; }

        public Address Destination { get; set; }


		/// <summary>
		/// Only the real part is used: UrlEncode sends it rounded to an int with Convert.ToInt32,
		/// so 40.4 is sent as 40, and a tie such as 12.5 rounds to the even value 12.
		/// </summary>
		public Complex OriginRadius { get; set; }

		public Complex DestinationRadius { get; set; }

		public int myYield = 0;


        public FindLoad()
        {
        }

        public static FindLoad Instance
        {
            get
            {
                if (_instance == null)
                {
                    string filePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "/" + CacheFileName;
                    // A missing file skips loading and falls through to the default instance
                    // below.
                    if (MXDevice.File.Exists (filePath))
                    {
                        Stream stream = null;
                        try
                        {
                            // An open failure is logged and leaves stream null, which also leads
                            // to the default instance.
                            stream = new FileStream(filePath, FileMode.Open);
                        }
                        catch (Exception ex)
                        {
                            MXDevice.Log.Error("Failed loading FindLoad Model:\r\n" + ex);
                        }

                        if (stream != null)
                        {
                            MXDevice.Log.Debug(String.Format("Deserializing: {0}\r\n{1}", filePath, stream.ToString()));
                            try
                            {
                                // A failed deserialization is logged and leaves _instance null;
                                // the stream is closed in either case.
                                _instance = Deserialize<FindLoad>(stream);
                            }
                            catch (Exception ex)
                            {
                                 MXDevice.Log.Error("Failed to deserialize FindLoad:\r\n" + ex);
                            }
                            stream.Close();
                            stream = null;
                        }
                        if (_instance != null)
                        {
                            MXDevice.Log.Debug("FindLoad Found");
							// CurrentLocation is cleared on every load from the file, so a stored
							// location is not restored.
							_instance.CurrentLocation = null;
                        }
                    }

                    if (_instance == null)
                    {
                        // Used when the file is missing or could not be opened or read; every
                        // other setting keeps its type default.
                        _instance = new FindLoad { SearchMode = SearchMode.Both };
                    }
                }

                return _instance;
            }
        }

        /// <summary>
        /// Overwrites FindLoad.json with the serialized object but does not replace the in-memory
        /// shared instance, so Instance reads the saved values only while _instance is still null.
        /// </summary>
        public static void SaveInstanceToFile(FindLoad instanceToSave)
        {
            if (instanceToSave == null)
            {
                // A null object is rejected before anything is written, so the file keeps its last
                // contents.
                throw new ArgumentNullException("instanceToSave");
            }
            string model = Serialize<FindLoad>(instanceToSave);

            string filePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "/" + CacheFileName;
            MXDevice.Log.Debug(String.Format("Serializing the following to: {0}\r\n{1}", filePath, model));
            MXDevice.File.Save(filePath, model);
        }

		/// <summary>
		/// Unit "1" divides the radius by KMConvertCONST. Any other unit keeps the value as
		/// given, with a zero imaginary part.
		/// </summary>
		public static Complex ConvertRadiusToComplex(int radius, String unitOfMeasure)
		{
			Complex complexRadius = new Complex (radius, 0);
			if (unitOfMeasure == "1") 
			{
				// The quotient becomes the real part of the result, and UrlEncode later rounds
				// that real part to a whole number.
				complexRadius = radius / KMConvertCONST;
			}
			
			return complexRadius;
		}
		

        public string UrlEncode()
        {
            // Begins with "{0}" so the caller can String.Format a base address in front of the
            // relative path.
            StringBuilder builder = new StringBuilder("{0}");

            // Both mode uses the origin-destination path and sends no searchMode. The other modes
            // use ApiPath and send the mode as its int value, so in every mode sortBy follows
            // directly.
            if (SearchMode == SearchMode.Both)
            {
                builder.Append(ODApiPath);
                builder.Append("?");
            }
            else
            {
                builder.Append(ApiPath);
                builder.Append("?searchMode=" + HttpUtility.UrlEncode(((int)SearchMode).ToString()));
                builder.Append("&");
            }

            builder.Append("sortBy=" + HttpUtility.UrlEncode(((int)SortBy).ToString()));
            builder.Append("&pageNumber=" + HttpUtility.UrlEncode(PageNumber.ToString()));
            builder.Append("&pageSize=" + HttpUtility.UrlEncode(PageSize.ToString()));
            builder.Append("&equipmentType=" + HttpUtility.UrlEncode(EquipmentType));
            // Dates use the invariant short pattern MM/dd/yyyy and are not URL-encoded, so the
            // slashes go into the query unchanged; the time of day is dropped.
            builder.Append("&startDate=" + StartDate.ToString("d", CultureInfo.InvariantCulture));
            builder.Append("&endDate=" + EndDate.ToString("d", CultureInfo.InvariantCulture));
            if (SearchMode == SearchMode.Origin)
            {
                // Origin and its City must be non-null here; only the text before the first comma
                // of City is sent, so "A, B" sends "A".
                builder.Append("&countryCode=" + HttpUtility.UrlEncode(Origin.CountryCode));
                builder.Append("&stateCode=" + HttpUtility.UrlEncode(Origin.StateCode));
                builder.Append("&city=" + HttpUtility.UrlEncode(Origin.City.Split(',')[0]));
				// A null County is written back to the Address as an empty string, so calling
				// UrlEncode changes Origin.
				Origin.County = Origin.County ?? "";
                // Split always returns at least one element. A County with a comma sends the text
                // after the first comma, including the leading space, which is encoded as "+", so
                // "X, Y" sends "+Y". A County with no comma, or an empty one, takes the last
                // branch and sends an empty county.
                if (Origin.County.Split(',').Length > 1 && Origin.County != null)
                {
                    builder.Append("&county=" + HttpUtility.UrlEncode(Origin.County.Split(',')[1]));
                }
                else if(Origin.County.Split(',').Length == 0)
				{
					builder.Append("&county=" + HttpUtility.UrlEncode(Origin.County.Split(',')[0]));
				}
                else
                {
                    builder.Append("&county=");
                }

                builder.Append("&radius=" + HttpUtility.UrlEncode(Convert.ToInt32(OriginRadius.Real).ToString()));
            }
            else if (SearchMode == SearchMode.Destination)
            {
                // Destination mode applies the origin rules to Destination, with the same City and
                // County handling and the same write-back of a null County.
                builder.Append("&countryCode=" + HttpUtility.UrlEncode(Destination.CountryCode));
                builder.Append("&stateCode=" + HttpUtility.UrlEncode(Destination.StateCode));
                builder.Append("&city=" + HttpUtility.UrlEncode(Destination.City.Split(',')[0]));
                Destination.County = Destination.County ?? "";
                if (Destination.County.Split(',').Length > 1 && Destination.County != null)
                {
                    builder.Append("&county=" + HttpUtility.UrlEncode(Destination.County.Split(',')[1]));
                }
                else if (Destination.County.Split(',').Length == 0)
                {
                    builder.Append("&county=" + HttpUtility.UrlEncode(Destination.County.Split(',')[0]));
                }
                else
                {
                    builder.Append("&county=");
                }
                builder.Append("&radius=" + HttpUtility.UrlEncode(Convert.ToInt32(DestinationRadius.Real).ToString()));
            }
            else
            {
                // Both mode needs Origin and Destination set and sends each with an origin or
                // destination prefix, applying the same City, County and radius rules to each.
                builder.Append("&originCountryCode=" + HttpUtility.UrlEncode(Origin.CountryCode));
                builder.Append("&originStateCode=" + HttpUtility.UrlEncode(Origin.StateCode));
                builder.Append("&originCity=" + HttpUtility.UrlEncode(Origin.City.Split(',')[0]));
                Origin.County = Origin.County ?? "";
				if (Origin.County.Split (',').Length > 1 && Origin.County != null) {
					builder.Append ("&originCounty=" + HttpUtility.UrlEncode (Origin.County.Split (',') [1]));
				} else if (Origin.County.Split (',').Length == 0) {
					builder.Append ("&originCounty=" + HttpUtility.UrlEncode (Origin.County.Split (',') [0]));
				} else {
					builder.Append ("&originCounty=");
				}

                builder.Append("&originRadius=" + HttpUtility.UrlEncode(Convert.ToInt32(OriginRadius.Real).ToString()));

                builder.Append("&destinationCountryCode=" + HttpUtility.UrlEncode(Destination.CountryCode));
                builder.Append("&destinationStateCode=" + HttpUtility.UrlEncode(Destination.StateCode));
                builder.Append("&destinationCity=" + HttpUtility.UrlEncode(Destination.City.Split(',')[0]));
                Destination.County = Destination.County ?? "";
				if (Destination.County.Split (',').Length > 1 && Destination.County != null) {
					builder.Append ("&destinationCounty=" + HttpUtility.UrlEncode (Destination.County.Split (',') [1]));
				} else if (Destination.County.Split (',').Length == 0) {
					builder.Append ("&destinationCounty=" + HttpUtility.UrlEncode (Destination.County.Split (',') [0]));
				} else {
					builder.Append ("&destinationCounty=");
				}

                builder.Append("&destinationRadius=" + HttpUtility.UrlEncode(Convert.ToInt32(DestinationRadius.Real).ToString()));
            }
            // sortDirection comes last in every mode and is sent as the enum's int value.
            builder.Append("&sortDirection=" + HttpUtility.UrlEncode(((int)SortDirection).ToString()));
            return builder.ToString();
        }
    }
}
