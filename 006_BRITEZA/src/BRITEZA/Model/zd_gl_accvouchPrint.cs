/*
 * Serializable record implementing iData, with Chinese-named properties holding a unit name, a
 * volume code, a date range, current and total volume counts, start and end number strings plus
 * voucher and attachment counts for four voucher kinds, three people's names, two timestamps and
 * the adder's id. Each property wraps its private field with no validation. The explicit iData
 * members forward to the public ones, so code holding an iData reference gets the same behavior as
 * code holding the concrete type. Equals checks the argument's type and then EqualsIDataBase
 * compares all twenty-nine fields.
 */
using System;
using Pub.Core.Interfaces;

namespace BRITEZA.Model
{
    /// <summary>
    /// Runtime serialization writes the private fields under their own Chinese names, so renaming
    /// any of them changes the serialized form.
    /// </summary>
    [Serializable]
    public class zd_gl_accvouchPrint : iData
    {
        #region Model
        private int _id;
        private string _单位名称;
        private string _册数编号;
        /// <summary>
        /// Both dates and the two timestamps below start at DateTime.MinValue; nothing in this
        /// class requires 开始日期 to precede 结束日期.
        /// </summary>
        private DateTime _开始日期;
        private DateTime _结束日期;
        /// <summary>
        /// Plain ints that the setter stores as given; no relation between 当前册数 and 总册数 is kept in
        /// this class.
        /// </summary>
        private int _当前册数;
        private int _总册数;
        /// <summary>
        /// Voucher numbers are kept as strings, so equality is textual: a start number "0001" does
        /// not match "1".
        /// </summary>
        private string _收款凭证起始号数;
        private string _收款凭证截止号数;
        private string _付款凭证起始号数;
        private string _付款凭证截止号数;
        private string _转账凭证起始号数;
        private string _转账凭证截止号数;
        private string _记账凭证起始号数;
        private string _记账凭证截止号数;
        /// <summary>
        /// Each voucher kind has a count and an attachment count, stored as given with no link to
        /// the start and end number strings.
        /// </summary>
        private int _收款凭证数;
        private int _收款凭证附件数;
        private int _付款凭证数;
        private int _付款凭证附件数;
        private int _转账凭证数;
        private int _转账凭证附件数;
        private int _记账凭证数;
        private int _记账凭证附件数;
        private string _保管人;
        private string _复核人;
        private string _装订人;
        private DateTime _添加时间;
        private DateTime _打印时间;
        /// <summary>
        /// The field is spelled with lowercase id while its property is 添加人ID; EqualsIDataBase
        /// reads the field on this side and the property on the other.
        /// </summary>
        private int _添加人id;
        /// <summary>
        /// id
        /// </summary>
        public int id
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 单位名称
        /// </summary>
        public string 单位名称
        {
            set { _单位名称 = value; }
            get { return _单位名称; }
        }
        /// <summary>
        /// 册数编号
        /// </summary>
        public string 册数编号
        {
            set { _册数编号 = value; }
            get { return _册数编号; }
        }
        /// <summary>
        /// 开始日期
        /// </summary>
        public DateTime 开始日期
        {
            set { _开始日期 = value; }
            get { return _开始日期; }
        }
        /// <summary>
        /// 结束日期
        /// </summary>
        public DateTime 结束日期
        {
            set { _结束日期 = value; }
            get { return _结束日期; }
        }
        /// <summary>
        /// 当前册数
        /// </summary>
        public int 当前册数
        {
            set { _当前册数 = value; }
            get { return _当前册数; }
        }
        /// <summary>
        /// 总册数
        /// </summary>
        public int 总册数
        {
            set { _总册数 = value; }
            get { return _总册数; }
        }
        /// <summary>
        /// 收款凭证起始号数
        /// </summary>
        public string 收款凭证起始号数
        {
            set { _收款凭证起始号数 = value; }
            get { return _收款凭证起始号数; }
        }
        /// <summary>
        /// 收款凭证截止号数
        /// </summary>
        public string 收款凭证截止号数
        {
            set { _收款凭证截止号数 = value; }
            get { return _收款凭证截止号数; }
        }
        /// <summary>
        /// 付款凭证起始号数
        /// </summary>
        public string 付款凭证起始号数
        {
            set { _付款凭证起始号数 = value; }
            get { return _付款凭证起始号数; }
        }
        /// <summary>
        /// 付款凭证截止号数
        /// </summary>
        public string 付款凭证截止号数
        {
            set { _付款凭证截止号数 = value; }
            get { return _付款凭证截止号数; }
        }
        /// <summary>
        /// 转账凭证起始号数
        /// </summary>
        public string 转账凭证起始号数
        {
            set { _转账凭证起始号数 = value; }
            get { return _转账凭证起始号数; }
        }
        /// <summary>
        /// 转账凭证截止号数
        /// </summary>
        public string 转账凭证截止号数
        {
            set { _转账凭证截止号数 = value; }
            get { return _转账凭证截止号数; }
        }
        /// <summary>
        /// 记账凭证起始号数
        /// </summary>
        public string 记账凭证起始号数
        {
            set { _记账凭证起始号数 = value; }
            get { return _记账凭证起始号数; }
        }
        /// <summary>
        /// 记账凭证截止号数
        /// </summary>
        public string 记账凭证截止号数
        {
            set { _记账凭证截止号数 = value; }
            get { return _记账凭证截止号数; }
        }
        /// <summary>
        /// 收款凭证数
        /// </summary>
        public int 收款凭证数
        {
            set { _收款凭证数 = value; }
            get { return _收款凭证数; }
        }
        /// <summary>
        /// 收款凭证附件数
        /// </summary>
        public int 收款凭证附件数
        {
            set { _收款凭证附件数 = value; }
            get { return _收款凭证附件数; }
        }
        /// <summary>
        /// 付款凭证数
        /// </summary>
        public int 付款凭证数
        {
            set { _付款凭证数 = value; }
            get { return _付款凭证数; }
        }
        /// <summary>
        /// 付款凭证附件数
        /// </summary>
        public int 付款凭证附件数
        {
            set { _付款凭证附件数 = value; }
            get { return _付款凭证附件数; }
        }
        /// <summary>
        /// 转账凭证数
        /// </summary>
        public int 转账凭证数
        {
            set { _转账凭证数 = value; }
            get { return _转账凭证数; }
        }
        /// <summary>
        /// 转账凭证附件数
        /// </summary>
        public int 转账凭证附件数
        {
            set { _转账凭证附件数 = value; }
            get { return _转账凭证附件数; }
        }
        /// <summary>
        /// 记账凭证数
        /// </summary>
        public int 记账凭证数
        {
            set { _记账凭证数 = value; }
            get { return _记账凭证数; }
        }
        /// <summary>
        /// 记账凭证附件数
        /// </summary>
        public int 记账凭证附件数
        {
            set { _记账凭证附件数 = value; }
            get { return _记账凭证附件数; }
        }
        /// <summary>
        /// 保管人
        /// </summary>
        public string 保管人
        {
            set { _保管人 = value; }
            get { return _保管人; }
        }
        /// <summary>
        /// 复核人
        /// </summary>
        public string 复核人
        {
            set { _复核人 = value; }
            get { return _复核人; }
        }
        /// <summary>
        /// 装订人
        /// </summary>
        public string 装订人
        {
            set { _装订人 = value; }
            get { return _装订人; }
        }
        /// <summary>
        /// 添加时间
        /// </summary>
        public DateTime 添加时间
        {
            set { _添加时间 = value; }
            get { return _添加时间; }
        }
        /// <summary>
        /// 打印时间
        /// </summary>
        public DateTime 打印时间
        {
            set { _打印时间 = value; }
            get { return _打印时间; }
        }
        /// <summary>
        /// 添加人ID
        /// </summary>
        public int 添加人ID
        {
            set { _添加人id = value; }
            get { return _添加人id; }
        }
        #endregion Model

        #region iData 成员

        public object Identity
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        public iData Clone()
        {
            return null;
        }

        public bool IsEmpty
        {
            get { return true; }
        }

        /// <summary>
        /// Explicit iData implementation; inside it this.Identity resolves to the public property,
        /// since an explicit member is reachable only through the interface, so the getter and
        /// setter forward rather than call themselves.
        /// </summary>
        object iData.Identity
        {
            get { return this.Identity; }
            set { this.Identity = value; }
        }

        bool iData.Equals(object obj)
        {
            // this.Equals binds to the public override below, not back to this explicit member, so
            // a call through an iData reference runs the same field-by-field comparison.
            return this.Equals(obj);
        }

        iData iData.Clone()
        {
            // Forwards to the public Clone, so callers get the same result whichever reference
            // type they hold.
            return this.Clone();
        }

        bool iData.IsEmpty
        {
            get { return this.IsEmpty; }
        }

        #region 虚方法实现

        /// <summary>
        /// Equals主实现
        /// </summary>
        /// <param name="iModel">判等要素</param>
        /// <returns>是否相同</returns>
        private bool EqualsIDataBase(zd_gl_accvouchPrint iModel)
        {
            // Starts true and is only cleared; every one of the twenty-nine checks runs even after
            // a mismatch, so the result is true only when all fields match.
            bool eq = true;
            if (this._id != iModel.id) eq = false;
            // Strings compare with the string == operator: ordinal and case-sensitive, with null
            // matching only null.
            if (this._单位名称 != iModel.单位名称) eq = false;
            if (this._册数编号 != iModel.册数编号) eq = false;
            // DateTime == compares ticks and ignores Kind, so a local and a UTC value with equal
            // ticks match.
            if (this._开始日期 != iModel.开始日期) eq = false;
            if (this._结束日期 != iModel.结束日期) eq = false;
            if (this._当前册数 != iModel.当前册数) eq = false;
            if (this._总册数 != iModel.总册数) eq = false;
            if (this._收款凭证起始号数 != iModel.收款凭证起始号数) eq = false;
            if (this._收款凭证截止号数 != iModel.收款凭证截止号数) eq = false;
            if (this._付款凭证起始号数 != iModel.付款凭证起始号数) eq = false;
            if (this._付款凭证截止号数 != iModel.付款凭证截止号数) eq = false;
            if (this._转账凭证起始号数 != iModel.转账凭证起始号数) eq = false;
            if (this._转账凭证截止号数 != iModel.转账凭证截止号数) eq = false;
            if (this._记账凭证起始号数 != iModel.记账凭证起始号数) eq = false;
            if (this._记账凭证截止号数 != iModel.记账凭证截止号数) eq = false;
            // Count fields are ints compared by value; a difference in any single count, say 收款凭证数
            // 12 against 13, makes the whole result false.
            if (this._收款凭证数 != iModel.收款凭证数) eq = false;
            if (this._收款凭证附件数 != iModel.收款凭证附件数) eq = false;
            if (this._付款凭证数 != iModel.付款凭证数) eq = false;
            if (this._付款凭证附件数 != iModel.付款凭证附件数) eq = false;
            if (this._转账凭证数 != iModel.转账凭证数) eq = false;
            if (this._转账凭证附件数 != iModel.转账凭证附件数) eq = false;
            if (this._记账凭证数 != iModel.记账凭证数) eq = false;
            if (this._记账凭证附件数 != iModel.记账凭证附件数) eq = false;
            if (this._保管人 != iModel.保管人) eq = false;
            if (this._复核人 != iModel.复核人) eq = false;
            if (this._装订人 != iModel.装订人) eq = false;
            if (this._添加时间 != iModel.添加时间) eq = false;
            if (this._打印时间 != iModel.打印时间) eq = false;
            // The other side is read through the 添加人ID property, which returns the same field.
            if (this._添加人id != iModel.添加人ID) eq = false;
            return eq;
        }
        /// <summary>
        /// 重写Equals
        /// </summary>
        /// <param name="obj">判等要素</param>
        /// <returns>是否相同</returns>
        public override bool Equals(object obj)
        {
            // The as cast gives null for a null argument or an unrelated type, which returns
            // false; an instance of a derived type passes and is compared on these fields only.
            zd_gl_accvouchPrint _id_obj = obj as zd_gl_accvouchPrint;
            if (_id_obj == null) return false;
            // Only this private method decides equality, so both the override and iData.Equals
            // depend on it; a new field needs a line there to take part.
            bool b1 = this.EqualsIDataBase(_id_obj);
            return b1;
        }
        #endregion 虚方法实现

        #endregion
    }
}
