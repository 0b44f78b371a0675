using System;

namespace BRITEZA.Model
{
    /// <summary>
    /// sys_version:实体类
    /// </summary>
    [Serializable]
    public class sys_version : Pub.Core.Interfaces.iData
    {
        #region Model
        /// <summary>
        /// id 0 marks the record as empty, so real version rows need a non-zero key.
        /// </summary>
        private int _id;
        private string _versioncode;
        private string _versionname;
        /// <summary>
        /// programVer and dataVer are kept as strings, so they compare as text, not as numbers. For
        /// example, "10" sorts before "9".
        /// </summary>
        private string _programver;
        private string _dataver;
        private string _guid;
        private string _sn;
        /// <summary>
        /// The comment on uc calls it a modification time, but it holds an int, not a DateTime.
        /// </summary>
        private int _uc;
        private string _remark;
        private DateTime _addtime;
        /// <summary>
        /// 版本ID
        /// </summary>
        public int id
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 掩码
        /// </summary>
        public string versionCode
        {
            set { _versioncode = value; }
            get { return _versioncode; }
        }
        /// <summary>
        /// 版本名称
        /// </summary>
        public string versionName
        {
            set { _versionname = value; }
            get { return _versionname; }
        }
        /// <summary>
        /// 程序版本号
        /// </summary>
        public string programVer
        {
            set { _programver = value; }
            get { return _programver; }
        }
        /// <summary>
        /// 数据版本ID
        /// </summary>
        public string dataVer
        {
            set { _dataver = value; }
            get { return _dataver; }
        }
        /// <summary>
        /// 此数据版本信息的guid，不能保持一致，一旦变动，生成新的guid
        /// </summary>
        public string guid
        {
            set { _guid = value; }
            get { return _guid; }
        }
        /// <summary>
        /// 授权号
        /// </summary>
        public string sn
        {
            set { _sn = value; }
            get { return _sn; }
        }
        /// <summary>
        /// 记录修改时间
        /// </summary>
        public int uc
        {
            set { _uc = value; }
            get { return _uc; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string remark
        {
            set { _remark = value; }
            get { return _remark; }
        }
        /// <summary>
        /// 添加时间
        /// </summary>
        public DateTime addTime
        {
            set { _addtime = value; }
            get { return _addtime; }
        }
        #endregion Model

        #region iData
        /// <summary>
        /// Identity reads and writes id, which IsEmpty and Equals use.
        /// </summary>
        public object Identity
        {
            get { return _id; }
            set { _id = Convert.ToInt32(value); }
        }
        public Pub.Core.Interfaces.iData Clone()
        {
            // MemberwiseClone makes a shallow copy. The string fields, including sn and guid, are
            // immutable, so the clone cannot change the original through them. Identity is copied
            // with id.
            return this.MemberwiseClone() as Pub.Core.Interfaces.iData;
        }
        public bool IsEmpty
        {
            // The record is empty when id is 0, so a record that was never loaded or assigned
            // reads as empty.
            get { return this._id == default(int); }
        }
        /// <summary>
        /// Equality uses only id. Two version records with the same id but different guid, sn or
        /// versions still compare equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is sys_version)
                return (obj as sys_version)._id == this._id;

            return false;
        }
        #endregion
    }
}
