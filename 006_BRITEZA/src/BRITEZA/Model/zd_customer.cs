/*
 * Holds one row of the manufacturer table as a serializable plain object. Each public property
 * reads and writes its own private field with no checks, covering names, contact, tax and bank
 * details, audit fields and a class code. The iData members all depend on the integer id: Identity
 * reads and writes it, IsEmpty is true while it is 0, Clone returns a shallow copy, and Equals
 * matches on id alone. Identity and id share one field, so code that sets either one sees the
 * change through the other and through IsEmpty and Equals.
 */
using System;
using Pub.Core.Interfaces;

namespace BRITEZA.Model
{
    /// <summary>
    /// 厂商表实体类
    /// zd_customer
    /// 创建时间2017-04-18
    /// </summary>	
    [Serializable]
    public class zd_customer: iData
    {
        /// <summary>
        /// _id is the only field the iData members read, so it alone drives Identity, IsEmpty and
        /// Equals.
        /// </summary>
        private int _id;//main
        /// <summary>
        /// 主键自增
        /// </summary>
        public int id
        {
            get{return _id;}
            set{_id=value;}
        }
        private string _customercode;//main
        /// <summary>
        /// 厂商的标识代码
        /// </summary>
        public string customerCode
        {
            get{return _customercode;}
            set{_customercode=value;}
        }
        private string _customername;//main
        /// <summary>
        /// 名称
        /// </summary>
        public string customerName
        {
            get{return _customername;}
            set{_customername=value;}
        }
        private string _customername2;//main
        /// <summary>
        /// 简称
        /// </summary>
        public string customerName2
        {
            get{return _customername2;}
            set{_customername2=value;}
        }
        private string _py;//main
        /// <summary>
        /// 拼音
        /// </summary>
        public string py
        {
            get{return _py;}
            set{_py=value;}
        }
        private string _mnemonic;//main
        /// <summary>
        /// 助记码
        /// </summary>
        public string mnemonic
        {
            get{return _mnemonic;}
            set{_mnemonic=value;}
        }
        private string _sex;//main
        /// <summary>
        /// 性别
        /// </summary>
        public string sex
        {
            get{return _sex;}
            set{_sex=value;}
        }
        /// <summary>
        /// DateTime is a value type, so a new instance holds DateTime.MinValue (0001-01-01) here
        /// until a value is set, never null. The same holds for _addtime.
        /// </summary>
        private DateTime _birthday;//main
        /// <summary>
        /// 生日
        /// </summary>
        public DateTime birthday
        {
            get{return _birthday;}
            set{_birthday=value;}
        }
        private string _postcode;//main
        /// <summary>
        /// 邮编
        /// </summary>
        public string postcode
        {
            get{return _postcode;}
            set{_postcode=value;}
        }
        private string _taxno;//main
        /// <summary>
        /// 税号
        /// </summary>
        public string taxNO
        {
            get{return _taxno;}
            set{_taxno=value;}
        }
        private string _bankname;//main
        /// <summary>
        /// 开户行
        /// </summary>
        public string bankName
        {
            get{return _bankname;}
            set{_bankname=value;}
        }
        private string _bankno;//main
        /// <summary>
        /// 账号
        /// </summary>
        public string bankNO
        {
            get{return _bankno;}
            set{_bankno=value;}
        }
        private string _ceo;//main
        /// <summary>
        /// 法人
        /// </summary>
        public string ceo
        {
            get{return _ceo;}
            set{_ceo=value;}
        }
        private string _person;//main
        /// <summary>
        /// 联系人
        /// </summary>
        public string person
        {
            get{return _person;}
            set{_person=value;}
        }
        private string _tel;//main
        /// <summary>
        /// 电话
        /// </summary>
        public string tel
        {
            get{return _tel;}
            set{_tel=value;}
        }
        private string _fax;//main
        /// <summary>
        /// 传真
        /// </summary>
        public string fax
        {
            get{return _fax;}
            set{_fax=value;}
        }
        private string _pic;//main
        /// <summary>
        /// 名片
        /// </summary>
        public string pic
        {
            get{return _pic;}
            set{_pic=value;}
        }
        private string _mobile;//main
        /// <summary>
        /// 手机
        /// </summary>
        public string mobile
        {
            get{return _mobile;}
            set{_mobile=value;}
        }
        private string _email;//main
        /// <summary>
        /// 邮箱地址
        /// </summary>
        public string email
        {
            get{return _email;}
            set{_email=value;}
        }
        private string _address;//main
        /// <summary>
        /// 地址
        /// </summary>
        public string address
        {
            get{return _address;}
            set{_address=value;}
        }
        private int _adduserid;//main
        /// <summary>
        /// 添加人id
        /// </summary>
        public int addUserId
        {
            get{return _adduserid;}
            set{_adduserid=value;}
        }
        /// <summary>
        /// This is declared as an int rather than a bool, so any integer can be stored and the
        /// class does not restrict it.
        /// </summary>
        private int _ispass;//main
        /// <summary>
        /// 是否通过审核
        /// </summary>
        public int isPass
        {
            get{return _ispass;}
            set{_ispass=value;}
        }
        /// <summary>
        /// Any int is accepted. Nothing in this class limits the value to the states listed below
        /// or checks moves between them.
        /// </summary>
        private int _state;//main
        /// <summary>
        /// 状态，0：正常；1：删除；2：新建；3：待审；4：审核；5：驳回；6：审批；7：弃审；8：生效；9：作废
        /// </summary>
        public int state
        {
            get{return _state;}
            set{_state=value;}
        }
        private int _sort;//main
        /// <summary>
        /// 排序
        /// </summary>
        public int sort
        {
            get{return _sort;}
            set{_sort=value;}
        }
        private int _uc;//main
        /// <summary>
        /// 数据版本
        /// </summary>
        public int uc
        {
            get{return _uc;}
            set{_uc=value;}
        }
        private string _remark;//main
        /// <summary>
        /// 备注
        /// </summary>
        public string remark
        {
            get{return _remark;}
            set{_remark=value;}
        }
        private DateTime _addtime;//main
        /// <summary>
        /// 创建日期
        /// </summary>
        public DateTime addTime
        {
            get{return _addtime;}
            set{_addtime=value;}
        }
        /// <summary>
        /// Like every field except _id, this one is not read by Identity, IsEmpty or Equals. Two
        /// rows with the same id but different class codes therefore still compare equal.
        /// </summary>
        private string _customerClassCode;//main
        /// <summary>
        /// 客户类
        /// </summary>
        public string customerClassCode
        {
            get{return _customerClassCode;}
            set{_customerClassCode=value;}
        }

        #region system
        /// <summary>
        /// 返回该行数据的标示对象
        /// </summary>
        public object Identity
        {
            get
            {
                // Returns the int id boxed as an object. A caller that needs the number must unbox
                // or convert it back.
                return _id;
            }
            set
            {
                // Convert.ToInt32 accepts any convertible value. For example, 7L or the string "7"
                // sets id to 7, and null sets it to 0, which makes IsEmpty true. A value like
                // "abc" throws FormatException and leaves the old id in place.
                _id = Convert.ToInt32(value);
            }
        }

        /// <summary>
        /// 克隆自己
        /// </summary>
        /// <returns></returns>
        public iData Clone()
        {
            // All fields are value types or immutable strings, so editing the copy never changes
            // this instance. The cast cannot fail because MemberwiseClone keeps the runtime type,
            // and the result is returned typed as iData.
            return MemberwiseClone() as zd_customer;
        }

        /// <summary>
        /// 确定其是否为空
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                // Emptiness depends only on the id. A customer with a name and code filled but id
                // 0 still reports empty, and one with id -1 does not.
                if (_id == 0)
                    return true;
                else
                    return false;
            }
        }

        public override bool Equals(object obj)
        {
            zd_customer model = obj as zd_customer;
            // Two customers with id 5 but different names are equal. Null or an object of another
            // type returns false, and any two instances with id 0 match each other.
            if (model != null && model.id == this.id)
                return true;
            else
                return false;
        }
        #endregion
    } 
}
