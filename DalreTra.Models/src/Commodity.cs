/*
 * Commodity is a data-contract model of one commodity line, holding expected and actual counts and
 * weights. The nullable members stay null when their JSON keys are absent. Equality depends only
 * on ItemNumber. Clone produces an independent copy carrying the same values.
 */
using System;

using System.Runtime.Serialization;

namespace DorroRen.eCommerce.DalreTra
{
    [Android.Runtime.Preserve(AllMembers=true)]
    [DataContract(Name="commodity", Namespace="http://schemas.datacontract.org/2004/07/DorroRen.eCommerce.DalreTra.Mobile.WebApi.DTO")]
    public class Commodity : BaseModel, IEquatable<Commodity>, System.ICloneable
    {
        #region Constant(s)

        private const string ApiPath = "{0}User/Loads/{1}/{2}/{3}";

        #endregion Constant(s)

        #region Properties

        [DataMember(Name = "item_number")]
        public int ItemNumber { get; set; }

        [DataMember(Name = "name")]
        public string Name { get; set; }

        [DataMember(Name = "OKPer")]
        public string OKPer { get; set; }

        [DataMember(Name = "space")]
        public int Space { get; set; }

        [DataMember(Name = "hazmat")]
        public bool HazMat { get; set; }

        [DataMember(Name = "packaging")]
        public string Packaging { get; set; }

        [DataMember(Name = "expected_min_weight")]
        public decimal? ExpectedMinWeight { get; set; }

        [DataMember(Name = "expected_max_weight")]
        public decimal? ExpectedMaxWeight { get; set; }

        [DataMember(Name = "expected_pallets")]
        public int? ExpectedPallets { get; set; }

        [DataMember(Name = "actualpallets")]
        public int? ActualPallets { get; set; }

        [DataMember(Name = "expected_pieces")]
        public int? ExptectedPieces { get; set; }

        [DataMember(Name = "actualpieces")]
        public int? ActualPieces { get; set; }

        [DataMember(Name = "actualweight")]
        public int? ActualWeight { get; set; }

        /// <summary>
        /// These four properties have no DataMember, so JSON never fills them; code sets them, and
        /// Clone copies them.
        /// </summary>
        public bool isCompleted { get; set; }

        public int LoadNumber { get; set; }

        public int StopNumber { get; set; }

        public int CommodityCount { get; set; }

        #endregion Properties

        #region Constructor(s)

        public Commodity()
        { 
            // Ctor
        }

        #endregion Constructor(s)

        #region Method(s)

        /// <summary>
        /// http://msdn.microsoft.com/en-us/library/ms131187.aspx
        /// </summary>
        public bool Equals(Commodity other)
        {

            // Two commodities with the same ItemNumber are equal even if their other fields
            // differ. A null argument throws NullReferenceException.
            return (this.ItemNumber == other.ItemNumber);
        }

        /// <summary>
        /// http://msdn.microsoft.com/en-us/library/ms173147(v=VS.80).aspx
        /// </summary>
        public object Clone()
        {
            // MemberwiseClone already copies every field, and the assignments rewrite the same
            // values. All of them are value types, nullable values or strings, so the clone shares
            // no mutable state with the original.
            Commodity newCommodity = MemberwiseClone() as Commodity;
            newCommodity.ActualPallets = ActualPallets;
            newCommodity.ActualPieces = ActualPieces;
            newCommodity.ActualWeight = ActualWeight;
            newCommodity.CommodityCount = CommodityCount;
            newCommodity.ExpectedMaxWeight = ExpectedMaxWeight;
            newCommodity.ExpectedMinWeight = ExpectedMinWeight;
            newCommodity.ExpectedPallets = ExpectedPallets;
            newCommodity.ExptectedPieces = ExptectedPieces;
            newCommodity.HazMat = HazMat;
            newCommodity.isCompleted = isCompleted;
            newCommodity.ItemNumber = ItemNumber;
            newCommodity.LoadNumber = LoadNumber;
            // The null checks are needed because string.Copy throws ArgumentNullException on null;
            // a null value is kept as null.
            newCommodity.Name = Name == null ? null : string.Copy(Name);
            newCommodity.OKPer = OKPer == null ? null : string.Copy(OKPer);
            newCommodity.Packaging = Packaging == null ? null : string.Copy(Packaging);
            newCommodity.Space = Space;
            newCommodity.StopNumber = StopNumber;

            return newCommodity;
        }
        #endregion Method(s)
    }
}
