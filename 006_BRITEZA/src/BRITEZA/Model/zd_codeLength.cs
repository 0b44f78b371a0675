/*
 * Holds one row of the code-length rule table as a serializable plain object. Each public property
 * reads and writes its own private field with no checks, except Identity, which converts its
 * input. Through the iData members the integer id acts as the row's identity: IsEmpty is true
 * while the id is 0, Clone makes a shallow copy, and Equals matches two instances on id alone.
 */
using System;
using Pub.Core.Interfaces;

namespace BRITEZA.Model
{
    /// <summary>
    /// 编码规则长度表实体类
    /// zd_codeLength
    /// 创建时间2017-05-06
    /// </summary>	
    [Serializable]
    public class zd_codeLength:iData
    {
        /// <summary>
        /// _id backs both id and Identity, so setting either one changes the other and also what
        /// IsEmpty and Equals report.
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
        private string _tablename;//main
        /// <summary>
        /// 表明
        /// </summary>
        public string tableName
        {
            get{return _tablename;}
            set{_tablename=value;}
        }
        private string _columnname;//main
        /// <summary>
        /// 字段名
        /// </summary>
        public string columnName
        {
            get{return _columnname;}
            set{_columnname=value;}
        }
        private string _codelengthname;//main
        /// <summary>
        /// 默认规则名称
        /// </summary>
        public string codeLengthName
        {
            get{return _codelengthname;}
            set{_codelengthname=value;}
        }
        private int _maxgrade;//main
        /// <summary>
        /// 最大级次
        /// </summary>
        public int maxGrade
        {
            get{return _maxgrade;}
            set{_maxgrade=value;}
        }
        private int _gradelength;//main
        /// <summary>
        /// 级长
        /// </summary>
        public int gradeLength
        {
            get{return _gradelength;}
            set{_gradelength=value;}
        }
        private string _coedrule;//main
        /// <summary>
        /// 编码规则
        /// </summary>
        public string coedRule
        {
            get{return _coedrule;}
            set{_coedrule=value;}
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
        private int _ispass;//main
        /// <summary>
        /// 是否通过审核
        /// </summary>
        public int isPass
        {
            get{return _ispass;}
            set{_ispass=value;}
        }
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

        #region system
        /// <summary>
        /// 返回该行数据的标示对象
        /// </summary>
        public object Identity
        {
            get
            {
                // Returns the int id boxed as an object, so callers get the number, not a
                // reference to the field.
                return _id;
            }
            set
            {
                // Convert.ToInt32 takes any convertible value. A null gives 0 and makes the row
                // empty, the string "12" gives 12, and a non-numeric string or a value outside int
                // range throws before anything is assigned.
                _id = Convert.ToInt32(value);
            }
        }

        /// <summary>
        /// 克隆自己
        /// </summary>
        /// <returns></returns>
        public iData Clone()
        {
            // Every field is a value type or an immutable string, so changing a property on the
            // copy leaves this instance unchanged. The cast always succeeds because
            // MemberwiseClone keeps the runtime type.
            return MemberwiseClone() as zd_codeLength;
        }

        /// <summary>
        /// 确定其是否为空
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                // Only the id decides this. A row with id 0 is empty even if every other field is
                // filled, while a negative id counts as not empty.
                if (_id == 0)
                    return true;
                else
                    return false;
            }
        }

        public override bool Equals(object obj)
        {
            zd_codeLength model = obj as zd_codeLength;
            // Null or an object of another type gives false. Two instances with the same id are
            // equal even if their other fields differ, so two rows that both still have id 0 also
            // match.
            if (model != null && model.id == this.id)
                return true;
            else
                return false;
        }
        #endregion
    } 
}
