using System;
using Pub.Core.Interfaces;

namespace BRITEZA.Model
{
    /// <summary>
    /// 数据版本表实体类
    /// zd_version
    /// 创建时间2017-06-07
    /// </summary>	
    [Serializable]
    public class zd_version
    {
        private long _id;//main
        /// <summary>
        /// 主键自增
        /// </summary>
        public long id
        {
            // A long key, unlike the int keys of the other records; this class does not implement
            // iData and has no Identity member.
            get{return _id;}
            set{_id=value;}
        }
        private string _dataversion;//main
        /// <summary>
        /// 数据库版本号
        /// </summary>
        public string dataVersion
        {
            // Version numbers are kept as strings, so sorting them as text puts a version ending
            // in 10 before one ending in 9.
            get{return _dataversion;}
            set{_dataversion=value;}
        }
        private string _dataname;//main
        /// <summary>
        /// 数据库版本名
        /// </summary>
        public string dataName
        {
            get{return _dataname;}
            set{_dataname=value;}
        }
        private string _programversion;//main
        /// <summary>
        /// 程序版本号
        /// </summary>
        public string programVersion
        {
            get{return _programversion;}
            set{_programversion=value;}
        }
        private string _programname;//main
        /// <summary>
        /// 程序名
        /// </summary>
        public string programName
        {
            get{return _programname;}
            set{_programname=value;}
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
        private int _adduserid;//main
        /// <summary>
        /// 添加人id
        /// </summary>
        public int addUserId
        {
            get{return _adduserid;}
            set{_adduserid=value;}
        }
        private int _state;//main
        /// <summary>
        /// 状态，0：正常使用；1：删除；2：新建；3：管理员上传
        /// </summary>
        public int state
        {
            // Uses its own state scale from 0 to 3, listed above, which differs from the 0 to 9
            // approval states of the other records.
            get{return _state;}
            set{_state=value;}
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
    } 
}
