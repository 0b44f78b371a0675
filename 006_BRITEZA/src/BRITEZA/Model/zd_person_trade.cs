/*
 * Holds one record whose properties use Chinese identifiers. It has an int id, an int 是否同步, a
 * DateTime 业务日期, and strings for every other field. It is a plain set of get/set pairs with no
 * iData, Clone or Equals override, so comparison is by reference. A new instance has zeros, null
 * strings and DateTime.MinValue.
 */
using System;

using System.Data.SqlClient;
using Pub.Core.Interfaces;
namespace BRITEZA.Model
{
    /// <summary>
    /// 数据对应实体
    /// </summary>
    [System.Serializable]
    public class zd_person_trade
    {
        #region 成员变量
        private int _id;
        /// <summary>
        /// The C# language allows Chinese identifiers, so these names compile and are used as
        /// written.
        /// </summary>
        private int _是否同步;
        private string _编码;
        private string _成员编码;
        private string _成员名称;
        private string _科目编码;
        private string _科目名称;
        /// <summary>
        /// This and the following seven fields are strings, so any arithmetic, summing or numeric
        /// sorting on them needs parsing first. An empty or null value fails int.Parse or
        /// decimal.Parse.
        /// </summary>
        private string _金额;
        private string _单价;
        private string _数量;
        private string _单据数;
        private string _交易人数;
        private string _交易总额;
        private string _经手人;
        /// <summary>
        /// 添加时间 is stored as a string while 业务日期 below is a DateTime. Comparing or ordering them
        /// together needs a parse of the string with a known format.
        /// </summary>
        private string _添加时间;
        /// <summary>
        /// As a value type this defaults to DateTime.MinValue, never null, so an unset record
        /// cannot be told apart from one set to that exact date.
        /// </summary>
        private DateTime _业务日期;
        #endregion
        public int id
        {
            get { return this._id; }
            set { this._id = value; }
        }
        public int 是否同步
        {
            get { return this._是否同步; }
            set { this._是否同步 = value; }
        }
        public string 编码
        {
            get { return this._编码; }
            set { this._编码 = value; }
        }
        public string 成员编码
        {
            get { return this._成员编码; }
            set { this._成员编码 = value; }
        }
        public string 成员名称
        {
            get { return this._成员名称; }
            set { this._成员名称 = value; }
        }
        public string 科目编码
        {
            get { return this._科目编码; }
            set { this._科目编码 = value; }
        }
        public string 科目名称
        {
            get { return this._科目名称; }
            set { this._科目名称 = value; }
        }
        public string 金额
        {
            get { return this._金额; }
            set { this._金额 = value; }
        }
        public string 单价
        {
            get { return this._单价; }
            set { this._单价 = value; }
        }
        public string 数量
        {
            get { return this._数量; }
            set { this._数量 = value; }
        }
        public string 单据数
        {
            get { return this._单据数; }
            set { this._单据数 = value; }
        }
        public string 交易人数
        {
            get { return this._交易人数; }
            set { this._交易人数 = value; }
        }
        public string 交易总额
        {
            get { return this._交易总额; }
            set { this._交易总额 = value; }
        }
        public string 经手人
        {
            get { return this._经手人; }
            set { this._经手人 = value; }
        }
        public string 添加时间
        {
            get { return this._添加时间; }
            set { this._添加时间 = value; }
        }
        public DateTime 业务日期
        {
            get { return this._业务日期; }
            set { this._业务日期 = value; }
        }
    }
}
