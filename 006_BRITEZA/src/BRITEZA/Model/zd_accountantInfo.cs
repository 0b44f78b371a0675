using System;

using System.Data.SqlClient;
using System.Xml.Serialization;
using Pub.Core.Interfaces;

namespace BRITEZA.Model
{
    /// <summary>
    /// 数据模型 - 会计人员统计
    /// 主键字段:id
    /// </summary>
    [Serializable]
    public class zd_accountantInfo : iData
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public zd_accountantInfo()
        {
        }

        #region Model 节点

        /// <summary>
        /// 自动序列
        /// </summary>
        private int _id;
        /// <summary>
        /// 自动序列
        /// </summary>		
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// 标题
        /// </summary>
        private string _title;
        /// <summary>
        /// 标题
        /// </summary>		
        public string title
        {
            get { return _title; }
            set { _title = value; }
        }

        /// <summary>
        /// 标题拼音
        /// </summary>
        private string _py;
        /// <summary>
        /// 标题拼音
        /// </summary>		
        public string py
        {
            get { return _py; }
            set { _py = value; }
        }

        /// <summary>
        /// 简介内容
        /// </summary>
        private string _mnemonic;
        /// <summary>
        /// 简介内容
        /// </summary>		
        public string mnemonic
        {
            get { return _mnemonic; }
            set { _mnemonic = value; }
        }

        /// <summary>
        /// 会计人员总数
        /// </summary>
        private int _i_kuaijirenyuanzongshu;
        /// <summary>
        /// 会计人员总数
        /// </summary>		
        public int i_kuaijirenyuanzongshu
        {
            // Nothing here ties the total to its parts; the setters accept any int, including
            // negatives. Each breakdown group (full-time and part-time, the three age bands, the
            // three experience bands, the three education levels) is presumably meant to sum to
            // this total, for example 20 = 12 + 8 and 20 = 5 + 10 + 5, but the code does not check
            // it.
            get { return _i_kuaijirenyuanzongshu; }
            set { _i_kuaijirenyuanzongshu = value; }
        }

        /// <summary>
        /// 专职会计
        /// </summary>
        private int _i_zhuanzhikuaiji;
        /// <summary>
        /// 专职会计
        /// </summary>		
        public int i_zhuanzhikuaiji
        {
            get { return _i_zhuanzhikuaiji; }
            set { _i_zhuanzhikuaiji = value; }
        }

        /// <summary>
        /// 兼职会计
        /// </summary>
        private int _i_jianzhikuaiji;
        /// <summary>
        /// 兼职会计
        /// </summary>		
        public int i_jianzhikuaiji
        {
            get { return _i_jianzhikuaiji; }
            set { _i_jianzhikuaiji = value; }
        }

        /// <summary>
        /// 接受培训人数（单位）
        /// </summary>
        private int _i_jieshoupeixunrenshu;
        /// <summary>
        /// 接受培训人数（单位）
        /// </summary>		
        public int i_jieshoupeixunrenshu
        {
            get { return _i_jieshoupeixunrenshu; }
            set { _i_jieshoupeixunrenshu = value; }
        }

        /// <summary>
        /// 接受培训人次（单位）
        /// </summary>
        private int _i_jieshoupeixunrenci;
        /// <summary>
        /// 接受培训人次（单位）
        /// </summary>		
        public int i_jieshoupeixunrenci
        {
            // This is a count of attendances, so one person trained three times adds 1 to the
            // number of people trained and 3 here.
            get { return _i_jieshoupeixunrenci; }
            set { _i_jieshoupeixunrenci = value; }
        }

        /// <summary>
        /// 30岁以下
        /// </summary>
        private int _i_30suiyixia;
        /// <summary>
        /// 30岁以下
        /// </summary>		
        public int i_30suiyixia
        {
            get { return _i_30suiyixia; }
            set { _i_30suiyixia = value; }
        }

        /// <summary>
        /// 30-45岁
        /// </summary>
        private int _i_3045sui;
        /// <summary>
        /// 30-45岁
        /// </summary>		
        public int i_3045sui
        {
            get { return _i_3045sui; }
            set { _i_3045sui = value; }
        }

        /// <summary>
        /// 45岁以上
        /// </summary>
        private int _i_45suiyishang;
        /// <summary>
        /// 45岁以上
        /// </summary>		
        public int i_45suiyishang
        {
            get { return _i_45suiyishang; }
            set { _i_45suiyishang = value; }
        }

        /// <summary>
        /// 5年以下
        /// </summary>
        private int _i_5nianyixia;
        /// <summary>
        /// 5年以下
        /// </summary>		
        public int i_5nianyixia
        {
            get { return _i_5nianyixia; }
            set { _i_5nianyixia = value; }
        }

        /// <summary>
        /// 5-15年
        /// </summary>
        private int _i_515nian;
        /// <summary>
        /// 5-15年
        /// </summary>		
        public int i_515nian
        {
            get { return _i_515nian; }
            set { _i_515nian = value; }
        }

        /// <summary>
        /// 15年以上
        /// </summary>
        private int _i_15nianyishang;
        /// <summary>
        /// 15年以上
        /// </summary>		
        public int i_15nianyishang
        {
            get { return _i_15nianyishang; }
            set { _i_15nianyishang = value; }
        }

        /// <summary>
        /// 初中及以下
        /// </summary>
        private int _i_chuzhongjiyixia;
        /// <summary>
        /// 初中及以下
        /// </summary>		
        public int i_chuzhongjiyixia
        {
            get { return _i_chuzhongjiyixia; }
            set { _i_chuzhongjiyixia = value; }
        }

        /// <summary>
        /// 高中/中专
        /// </summary>
        private int _i_gaozhonghuozhongzhuan;
        /// <summary>
        /// 高中/中专
        /// </summary>		
        public int i_gaozhonghuozhongzhuan
        {
            get { return _i_gaozhonghuozhongzhuan; }
            set { _i_gaozhonghuozhongzhuan = value; }
        }

        /// <summary>
        /// 大专以上
        /// </summary>
        private int _i_dazhuanjiyishang;
        /// <summary>
        /// 大专以上
        /// </summary>		
        public int i_dazhuanjiyishang
        {
            get { return _i_dazhuanjiyishang; }
            set { _i_dazhuanjiyishang = value; }
        }

        /// <summary>
        /// 统计日期
        /// </summary>
        private DateTime _businessdate;
        /// <summary>
        /// 统计日期
        /// </summary>		
        public DateTime businessDate
        {
            // DateTime defaults to DateTime.MinValue when never set, which SQL Server datetime
            // columns reject.
            get { return _businessdate; }
            set { _businessdate = value; }
        }

        /// <summary>
        /// 登记用户ID
        /// </summary>
        private int _adduserid;
        /// <summary>
        /// 登记用户ID
        /// </summary>		
        public int addUserId
        {
            get { return _adduserid; }
            set { _adduserid = value; }
        }

        /// <summary>
        /// 审核(0待审,9已审)
        /// </summary>
        private int _ispass;
        /// <summary>
        /// 审核(0待审,9已审)
        /// </summary>		
        public int isPass
        {
            get { return _ispass; }
            set { _ispass = value; }
        }

        /// <summary>
        /// 状态(0禁用,1可用,9删除)
        /// </summary>
        private int _state;
        /// <summary>
        /// 状态(0禁用,1可用,9删除)
        /// </summary>		
        public int state
        {
            get { return _state; }
            set { _state = value; }
        }

        /// <summary>
        /// 排序号(从小到大)
        /// </summary>
        private int _sort;
        /// <summary>
        /// 排序号(从小到大)
        /// </summary>		
        public int sort
        {
            get { return _sort; }
            set { _sort = value; }
        }

        /// <summary>
        /// 并发控制
        /// </summary>
        private int _uc;
        /// <summary>
        /// 并发控制
        /// </summary>		
        public int uc
        {
            // This is kept as a plain int here. Any concurrency check must compare it outside this
            // class.
            get { return _uc; }
            set { _uc = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        private string _remark;
        /// <summary>
        /// 备注
        /// </summary>		
        public string remark
        {
            get { return _remark; }
            set { _remark = value; }
        }

        /// <summary>
        /// 登记时间
        /// </summary>
        private DateTime _addtime;
        /// <summary>
        /// 登记时间
        /// </summary>		
        public DateTime addTime
        {
            get { return _addtime; }
            set { _addtime = value; }
        }

        #endregion Model 节点

        #region iData 成员
        /// <summary>
        /// 主键字段(id)
        /// </summary>
        public object Identity
        {
            get
            {
                return _id;
            }
            set
            {
                // The same conversion rule applies here as in the article class. A null value
                // gives id 0, and non-numeric or out-of-range input throws.
                _id = Convert.ToInt32(value);
            }
        }

        public iData Clone()
        {
            // This is a shallow copy. Every field is a value type or an immutable string, so
            // editing the clone never changes the source.
            return (iData)this.MemberwiseClone();
        }
        #endregion iData 成员

        #region 是否有内容
        /// <summary>
        /// 是否有内容
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                // The record counts as empty only when it has no positive id and no title. A row
                // loaded with a valid id but a blank title still counts as filled.
                return ((this._id <= 0) && (string.IsNullOrEmpty(this._title)));
            }
        }
        #endregion

        #region 重载等于运算符

        /// <summary>
        /// 重载等于运算符,判断条件为:自动序列 相同
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            if ((obj == null) || !(obj is zd_accountantInfo))
            {
                return false;
            }

            var tmp = obj as zd_accountantInfo;
            // Only the id decides equality, so all unsaved statistics rows (id 0) compare equal to
            // each other. GetHashCode is left at reference identity, so equal rows can land in
            // different hash buckets.
            return ((this._id == tmp._id));
        }
        #endregion
    }
}
