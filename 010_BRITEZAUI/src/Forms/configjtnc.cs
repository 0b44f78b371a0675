/*
 * Holds one record of dates, whole-number counts, text, decimal amounts and a yes/no flag as plain
 * get/set properties, so that it can be written to and read back from XML. Each public property
 * only reads or writes its matching private field with no checks, so any value is stored as given
 * and unset strings stay null. XmlSerializer builds an instance with the public parameterless
 * constructor and then sets each property by name.
 */
using System;
using System.Xml.Serialization;

namespace BRITEZA.UI.Forms
{
    /// <summary>
    /// The XmlRoot attribute below fixes the root element name to configjtnc with no namespace, so
    /// a document with a different root name or namespace will not deserialize into this type.
    /// </summary>
    [Serializable]
    [XmlRoot("configjtnc", Namespace = "", IsNullable = false)]
    public class configjtnc
    {
        [XmlAttribute(DataType = "date")]
        private DateTime _DateTimeValue;
        private DateTime _d出生年月;
        private int _i家庭内从业人数;
        private int _i雇工人数;
        private string _s主业及主要产品;
        private string _s邮编;
        private string _s性别;
        private decimal _d年经营收入;
        private decimal _d利润总额;
        private decimal _d获得政府补贴和奖励性收入;
        private decimal _d承包经营面积;
        private decimal _d流转经营面积;
        /// <summary>
        /// Defaults to false, so a document that lacks this element reads back as false.
        /// </summary>
        private bool _b是否获得银行贷款;
        private string _s户口所在地;
        private string _s产业类型;
        private string _s生产规模;

        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to create the type. All fields
        /// start at their defaults: DateTime.MinValue, zero, false or null.
        /// </summary>
        public configjtnc()
        {
        }

        public DateTime DateTimeValue
        {
            get { return _DateTimeValue; }
            set { _DateTimeValue = value; }
        }

        public DateTime d出生年月
        {
            get { return _d出生年月; }
            set { _d出生年月 = value; }
        }

        public int i家庭内从业人数
        {
            get { return _i家庭内从业人数; }
            set { _i家庭内从业人数 = value; }
        }

        public int i雇工人数
        {
            get { return _i雇工人数; }
            set { _i雇工人数 = value; }
        }

        public string s主业及主要产品
        {
            get { return _s主业及主要产品; }
            set { _s主业及主要产品 = value; }
        }

        public string s邮编
        {
            get { return _s邮编; }
            set { _s邮编 = value; }
        }

        public string s性别
        {
            get { return _s性别; }
            set { _s性别 = value; }
        }

        public decimal d年经营收入
        {
            get { return _d年经营收入; }
            set { _d年经营收入 = value; }
        }

        public decimal d利润总额
        {
            get { return _d利润总额; }
            set { _d利润总额 = value; }
        }

        public decimal d获得政府补贴和奖励性收入
        {
            get { return _d获得政府补贴和奖励性收入; }
            set { _d获得政府补贴和奖励性收入 = value; }
        }

        public decimal d承包经营面积
        {
            get { return _d承包经营面积; }
            set { _d承包经营面积 = value; }
        }

        public decimal d流转经营面积
        {
            get { return _d流转经营面积; }
            set { _d流转经营面积 = value; }
        }

        public bool b是否获得银行贷款
        {
            get { return _b是否获得银行贷款; }
            set { _b是否获得银行贷款 = value; }
        }

        public string s户口所在地
        {
            get { return _s户口所在地; }
            set { _s户口所在地 = value; }
        }

        public string s产业类型
        {
            get { return _s产业类型; }
            set { _s产业类型 = value; }
        }

        public string s生产规模
        {
            get { return _s生产规模; }
            set { _s生产规模 = value; }
        }
    }
}
