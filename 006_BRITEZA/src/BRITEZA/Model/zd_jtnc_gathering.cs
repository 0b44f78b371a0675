/*
 * Models one product harvest record, with its product, quantity, date, plan link and operator
 * details, and implements iData with id as its identity.
 */
using System;
using Pub.Core.Interfaces;
namespace BRITEZA.Model
{
	/// <summary>
	/// zd_jtnc_gathering: one harvest of a product (产品收获记录), keyed by id.
	/// </summary>
	[Serializable]
	public class zd_jtnc_gathering : iData
	{
		public zd_jtnc_gathering()
		{}
		public int id { get; set; }
		public int productItemID { get; set; }
		public string productItemCode { get; set; }
		public string productItemName { get; set; }
		public string productItemType { get; set; }
		public string productItemType_itemCode { get; set; }
		public string unit { get; set; }
		public string remark { get; set; }
		public decimal Quantum { get; set; }
		/// <summary>
		/// A new instance holds DateTime.MinValue here, and also in OperationDate, until a value is
		/// assigned.
		/// </summary>
		public DateTime gatheringDate { get; set; }
		public int planGatherId { get; set; }
		public bool Isys { get; set; }
		public int OperatorID { get; set; }
		public string Operator { get; set; }
		public DateTime OperationDate { get; set; }
		public int PrintCount { get; set; }

		public iData Clone()
		{
			// MemberwiseClone copies every value-type field and shares only the string references.
			return (iData)this.MemberwiseClone();
		}
		public bool IsEmpty
		{
			// A new instance counts as empty until id is set, either directly or through Identity.
			get { return id == 0; }
		}
		public object Identity
		{
			get { return id; }
			// A null value becomes 0 and leaves the record empty; a non-numeric string throws
			// FormatException.
			set { id = Convert.ToInt32(value); }
		}
	}
}
