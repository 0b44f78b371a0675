/*
 * Carries one ZALVOLOR entry as a plain object: ID and ParentID, the ProviceID, CountyID and
 * TownID location IDs, type codes, counts, float figures, yes/no flags and who entered it and
 * when. Each property is a direct get/set over a private field with no checks, and the only
 * derived value is RegistedTimeShort, which reformats the registration time. It implements no
 * interface and carries no Serializable attribute, unlike the Model classes.
 */
using System;

namespace GalnoVia.Core.ZALVOLOR
{
    public class ZALVOLORInfo
    {
        private int _ID;

        /// <summary>
        /// This property is declared before its backing field _RegistedTime; member order has no
        /// effect in C#.
        /// </summary>
        public System.DateTime RegistedTime
        {
            get { return _RegistedTime; }
            set { _RegistedTime = value; }
        }

        /// <summary>
        /// Read-only and recomputed on each get from _RegistedTime using the current thread
        /// culture's short date pattern, so the same instance can render differently per culture,
        /// and an unset time shows the date of DateTime.MinValue.
        /// </summary>
        public string RegistedTimeShort
        {
            get { return _RegistedTime.ToShortDateString(); }
        }
        private string _DisplayName;

        /// <summary>
        /// _ParentID is a plain int; nothing here checks that it names another entry or differs
        /// from _ID, and 0 is its default.
        /// </summary>
        private int _ParentID;

        private System.DateTime _RegistedTime;

        private int _ProviceID;

        private int _CountyID;

        private int _TownID;

        /// <summary>
        /// Type and certification codes are stored as raw ints with no enum or range check, so any
        /// value is accepted.
        /// </summary>
        private int _ZALVOLORType;

        private int _MemeberCount;

        /// <summary>
        /// The float fields hold about seven significant digits, so large values round: 16777217
        /// assigned here reads back as 16777216.
        /// </summary>
        private float _TotalInvestment;

        private int _IndustryType;

        private int _ServiceType;

        /// <summary>
        /// _PersonInCharge may be null; it is never defaulted to an empty string.
        /// </summary>
        private string _PersonInCharge;

        private int _PersonInChargeType;

        /// <summary>
        /// bool fields start false, so a new instance reports every flag as not set until it is
        /// assigned.
        /// </summary>
        private bool _PurchaseForAll;

        private bool _SellForAll;

        private float _SelledProduct;

        private bool _ProductsQuality;

        private int _PollutionCertification;

        private bool _RegisteredTrademark;

        private bool _DockingWithLeader;

        private bool _ProcessingEntity;

        private float _MainBusinessIncome;

        private float _SurplusThisYear;
        /// <summary>
        /// _InputerID and _InputTime are not filled in by this class; the caller sets them.
        /// </summary>
        private int _InputerID;

        private System.DateTime _InputTime;

        /// <summary>
        /// _Enabled also starts false, so an instance is disabled unless the caller sets Enabled to
        /// true.
        /// </summary>
        private bool _Enabled;
        public int ProviceID
        {
            get { return this._ProviceID; }
            set { this._ProviceID = value; }
        }

        public int CountyID
        {
            get { return this._CountyID; }
            set { this._CountyID = value; }
        }

        public int TownID
        {
            get { return this._TownID; }
            set { this._TownID = value; }
        }

        public int ZALVOLORType
        {
            get { return this._ZALVOLORType; }
            set { this._ZALVOLORType = value; }
        }

        public int MemeberCount
        {
            get { return this._MemeberCount; }
            set { this._MemeberCount = value; }
        }

        public float TotalInvestment
        {
            get { return this._TotalInvestment; }
            set { this._TotalInvestment = value; }
        }

        public int IndustryType
        {
            get { return this._IndustryType; }
            set { this._IndustryType = value; }
        }

        public int ServiceType
        {
            get { return this._ServiceType; }
            set { this._ServiceType = value; }
        }

        public string PersonInCharge
        {
            get { return this._PersonInCharge; }
            set { this._PersonInCharge = value; }
        }

        public int PersonInChargeType
        {
            get { return this._PersonInChargeType; }
            set { this._PersonInChargeType = value; }
        }

        public bool PurchaseForAll
        {
            get { return this._PurchaseForAll; }
            set { this._PurchaseForAll = value; }
        }

        public bool SellForAll
        {
            get { return this._SellForAll; }
            set { this._SellForAll = value; }
        }

        public float SelledProduct
        {
            get { return this._SelledProduct; }
            set { this._SelledProduct = value; }
        }

        public bool ProductsQuality
        {
            get { return this._ProductsQuality; }
            set { this._ProductsQuality = value; }
        }

        public int PollutionCertification
        {
            get { return this._PollutionCertification; }
            set { this._PollutionCertification = value; }
        }

        public bool RegisteredTrademark
        {
            get { return this._RegisteredTrademark; }
            set { this._RegisteredTrademark = value; }
        }

        public bool DockingWithLeader
        {
            get { return this._DockingWithLeader; }
            set { this._DockingWithLeader = value; }
        }

        public bool ProcessingEntity
        {
            get { return this._ProcessingEntity; }
            set { this._ProcessingEntity = value; }
        }

        public float MainBusinessIncome
        {
            get { return this._MainBusinessIncome; }
            set { this._MainBusinessIncome = value; }
        }

        public float SurplusThisYear
        {
            get { return this._SurplusThisYear; }
            set { this._SurplusThisYear = value; }
        }

        public int InputerID
        {
            get { return this._InputerID; }
            set { this._InputerID = value; }
        }

        public System.DateTime InputTime
        {
            get { return this._InputTime; }
            set { this._InputTime = value; }
        }

        public int ID
        {
            get { return this._ID; }
            set { this._ID = value; }
        }

        public string DisplayName
        {
            get { return this._DisplayName; }
            set { this._DisplayName = value; }
        }

        public int ParentID
        {
            get { return this._ParentID; }
            set { this._ParentID = value; }
        }

        public bool Enabled
        {
            get { return this._Enabled; }
            set { this._Enabled = value; }
        }
    }
}
