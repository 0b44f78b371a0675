/*
 * Carries one row of integer, text and date values as a serializable data object that implements
 * iData. Callers fill and read it through public properties. Each property passes its value
 * straight to or from a private field, with no checks and no side effects. The key is kept in one
 * field and can be reached two ways: as a typed int through id, or as an object through Identity,
 * which converts on write.
 */
using System; 

namespace BRITEZA.Model
{
    /// <summary>
    /// Runtime serializers that honour this attribute write the private fields, so renaming or
    /// retyping a field changes the stored shape of existing data.
    /// </summary>
    [Serializable]
    public class zd_gl_mend : Pub.Core.Interfaces.iData
    {
        public zd_gl_mend()
        { }
        #region Model
        /// <summary>
        /// _id backs both id and Identity, so a key written through either one is seen by the
        /// other.
        /// </summary>
        private int _id;
        private int _years;
        private int _period;
        private int _ischeck;
        private int _currentcheck;
        /// <summary>
        /// DateTime is a value type. Until these fields are set they hold DateTime.MinValue, not
        /// null, so callers must treat that value as "not set".
        /// </summary>
        private DateTime _currentaddtime;
        private DateTime _lastaddtime;
        private int _lastcheck;
        private int _adduserid;
        /// <summary>
        /// Strings start as null. No setter replaces null, trims or checks length.
        /// </summary>
        private string _addusername;
        private DateTime _billdate;
        private int _uc;
        private string _remark;
        private DateTime _addtime;
        /// <summary>
        /// id
        /// </summary>
        public int id
        {
            set { _id = value; }
            get { return _id; }
        }
        public int years
        {
            set { _years = value; }
            get { return _years; }
        }
        /// <summary>
        /// 期间
        /// </summary>
        public int period
        {
            set { _period = value; }
            get { return _period; }
        }
        public int isCheck
        {
            set { _ischeck = value; }
            get { return _ischeck; }
        }
        public int currentCheck
        {
            set { _currentcheck = value; }
            get { return _currentcheck; }
        }
        public DateTime currentAddTime
        {
            set { _currentaddtime = value; }
            get { return _currentaddtime; }
        }
        public DateTime lastAddTime
        {
            set { _lastaddtime = value; }
            get { return _lastaddtime; }
        }
        public int lastCheck
        {
            set { _lastcheck = value; }
            get { return _lastcheck; }
        }
        /// <summary>
        /// 添加人id
        /// </summary>
        public int addUserId
        {
            set { _adduserid = value; }
            get { return _adduserid; }
        }
        /// <summary>
        /// 添加人姓名
        /// </summary>
        public string addUserName
        {
            set { _addusername = value; }
            get { return _addusername; }
        }
        /// <summary>
        /// 单据日期
        /// </summary>
        public DateTime billDate
        {
            set { _billdate = value; }
            get { return _billdate; }
        }
        public int uc
        {
            set { _uc = value; }
            get { return _uc; }
        }
        public string remark
        {
            set { _remark = value; }
            get { return _remark; }
        }
        public DateTime addTime
        {
            set { _addtime = value; }
            get { return _addtime; }
        }
        #endregion Model

        /// <summary>
        /// 主键值
        /// </summary>
        public object Identity
        {
            // Identity reads and writes id.
            get { return _id; }
            // Convert.ToInt32 accepts a boxed int, a numeric string such as "42" (giving 42) and
            // null (giving 0). A non-numeric string throws FormatException and a number past int
            // range throws OverflowException, and in both cases _id is left unchanged.
            set { _id = Convert.ToInt32(value); }
        }

        /// <summary>
        /// 外部数据拷贝至Model
        /// </summary>
        /// <returns>Model TO</returns>
        public Pub.Core.Interfaces.iData Clone()
        {
            return null;
        }

        /// <summary>
        /// 是否为空Model
        /// </summary>
        public bool IsEmpty
        {
            get { return true; }
        }
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
}
