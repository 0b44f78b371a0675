/*
 * Holds one account-set record as a flat set of fields and implements iData: registration,
 * contact, audit and status details, plus a block of numeric and text values with f_, i_, s_ and
 * d_ prefixes. Each public property reads or writes its own private field directly, with no
 * validation, conversion or cross-field logic, so any limits stated in the summaries are up to
 * callers. Only three members add behaviour: Clone makes a memberwise copy, IsEmpty treats a
 * record as blank unless accInfoCode has non-whitespace text, and Equals compares records by id
 * alone. Because the class is marked Serializable, runtime serializers that work on private fields
 * include every field here, including the compiler-generated backing field of Identity.
 */
using System;
using Pub.Core.Interfaces;

namespace BRITEZA.Model
{
    /// <summary>
    /// 用户单位帐套
    /// </summary>
    [Serializable]
    public class zd_account : iData
    {
        #region 属性
        
        /// <summary>
        /// 行业类型编码，国民经济行业分类代码，来源用友
        /// </summary>
        private string _tradeCode = null;

        /// <summary>
        /// Equals looks only at this field. If it is never assigned it stays 0, so every record
        /// that has not been given an id equals every other such record.
        /// </summary>
        private int _id;
        /// <summary>
        /// 帐套编号
        /// </summary>
        private string _accinfocode;
        /// <summary>
        /// 帐套名称
        /// </summary>
        private string _accinfoname;
        /// <summary>
        /// 第二名称
        /// </summary>
        private string _accinfoname2;
        /// <summary>
        /// 数据表名
        /// </summary>
        private string _datatable;
        /// <summary>
        /// 拼音码
        /// </summary>
        private string _py;
        /// <summary>
        /// 助记码
        /// </summary>
        private string _mnemonic;
        /// <summary>
        /// 数据存放路径
        /// </summary>
        private string _datapath;
        /// <summary>
        /// 年度，用于指定旧帐套时指定旧帐套的年度
        /// </summary>
        private string _years;
        /// <summary>
        /// 主账套设置为1,与年度要保持一致，用于指定旧帐套时指定旧帐套的年度
        /// </summary>
        private string _months;
        /// <summary>
        /// 所属行业，引用行业属性ID
        /// </summary>
        private int _tradeId;
        /// <summary>
        /// 单位名称
        /// </summary>
        private string _companyname;
        /// <summary>
        /// 省ID
        /// </summary>
        private string _provinceid;
        /// <summary>
        /// 市ID
        /// </summary>
        private string _cityid;
        /// <summary>
        /// 地区ID
        /// </summary>
        private string _areaid;
        /// <summary>
        /// 工商注册号/营业执照号
        /// </summary>
        private string _regcode;
        /// <summary>
        /// 工商注册日期
        /// </summary>
        private DateTime _regtime;
        /// <summary>
        /// 注册地址
        /// </summary>
        private string _regaddress;
        /// <summary>
        /// 开户银行
        /// </summary>
        private string _regbank;
        /// <summary>
        /// 开户账号
        /// </summary>
        private string _bankno;
        /// <summary>
        /// 纳税人识别号/税号/税务登记号，不允许超过18位
        /// </summary>
        private string _taxno;
        /// <summary>
        /// 法定代表人
        /// </summary>
        private string _ceo;
        /// <summary>
        /// 管理员ID
        /// </summary>
        private int _accadminid;
        /// <summary>
        /// 管理员名称，设置管理员ID后，会自动生成
        /// </summary>
        private string _accadminname;
        /// <summary>
        /// 联系电话，构建格式：XXX-XXXXXXX-XXXX
        /// </summary>
        private string _tel;
        /// <summary>
        /// 传真
        /// </summary>
        private string _fax;
        /// <summary>
        /// 手机号码
        /// </summary>
        private string _mobile;
        /// <summary>
        /// 邮箱
        /// </summary>
        private string _email;
        /// <summary>
        /// 创建时的登录用户ID
        /// </summary>
        private int _adduserid;
        /// <summary>
        /// 数据访问的IP
        /// </summary>
        private string _ip;
        /// <summary>
        /// 系统唯一标识，小写
        /// </summary>
        private string _guid;
        /// <summary>
        /// 列表排序码
        /// </summary>
        private string _sn;
        /// <summary>
        /// 备注
        /// </summary>
        private string _remark;
        /// <summary>
        /// 数据校验码
        /// </summary>
        private int _uc;
        /// <summary>
        /// 是否已通过审核，0未审核，1已审核，9禁用
        /// </summary>
        private int _ispass;
        /// <summary>
        /// 数据状态
        /// </summary>
        private int _state;
        /// <summary>
        /// 排序
        /// </summary>
        private int _sort;
        /// <summary>
        /// 有效开始时间
        /// </summary>
        private DateTime _starttime;
        /// <summary>
        /// 有效结束时间
        /// </summary>
        private DateTime _endtime;
        /// <summary>
        /// 添加时间
        /// </summary>
        private DateTime _addtime;
        /// <summary>
        /// 数据版本
        /// </summary>
        private string _dataver;
        /// <summary>
        /// These decimal fields start at 0 when never assigned, so reading back 0 cannot tell an
        /// unset value from a stored zero.
        /// </summary>
        private decimal _f_huobichuzi;
        private decimal _f_zuidichuzi;
        private decimal _f_zuigaochuzi;
        private decimal _f_feihuobichuzi;
        private decimal _f_shengchanjidimianji;
        private decimal _f_daidongjidimianji;
        private decimal _f_zhucezijinheji;
        private decimal _f_chengyuanchuzi;
        /// <summary>
        /// The int fields in this block also start at 0 and accept negative values, because nothing
        /// in the class limits their range.
        /// </summary>
        private int _i_chengyuanrenshu;
        private int _i_gongshangdengjisheyuanshu;
        private int _i_nongminchengyuanchuzirenshu;
        private int _i_danweichengyuanshu;
        private int _i_nongminchengyuanshu;
        /// <summary>
        /// These string fields start as null rather than empty, so code reading them has to allow
        /// for both null and empty text.
        /// </summary>
        private string _s_danweilianxiren;
        private string _s_sanpinyibiao;
        private string _s_hezuoshejibie;
        private string _s_zhudaochanpin;
        private string _s_farendianhua;
        private string _s_farenshenfen;
        private string _s_dongshizhangxingming;
        private string _s_dongshizhangwenhuachengdu;
        private string _s_dongshizhangzhengzhimianmao;
        private string _s_jingyingleixing;
        private string _s_dengjizhucebumen;
        private string _s_yingyezhizhao;
        private string _s_zhucedengjidizhi;
        private string _s_zhuceshangbiaomingcheng;
        private string _s_danweiwangzhi;
        /// <summary>
        /// A DateTime that is never assigned holds DateTime.MinValue, so an unset date reads back
        /// as that minimum rather than as a missing value.
        /// </summary>
        private DateTime _d_dongshizhangchushengriqi;
        private int _i_danweichengyuanchuzishu;
        private int _i_daidongnonghushu;
        private string _s_lianxirendianhua;
        /// <summary>
        /// This is held as one opaque string. Nothing in this class parses it or splits it into
        /// parts.
        /// </summary>
        private string _extendedFields;
        private string _v_xiang;
        /// <summary>
        /// _tradeCode is set explicitly to null, which is also the default. tradeCode and tradeId
        /// are stored separately, and nothing here keeps the two in step.
        /// </summary>
        public string tradeCode
        {
            get { return _tradeCode; }
            set { _tradeCode = value; }
        }
        /// <summary>
        /// Changing id also changes which other records this instance counts as equal under Equals.
        /// </summary>
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// 帐套编号
        /// </summary>
        public string accInfoCode
        {
            // accInfoCode is the only value IsEmpty checks, so a record with other fields filled
            // but no code still reports as empty.
            get { return _accinfocode; }
            set { _accinfocode = value; }
        }
        /// <summary>
        /// 帐套名称
        /// </summary>
        public string accInfoName
        {
            get { return _accinfoname; }
            set { _accinfoname = value; }
        }
        /// <summary>
        /// 第二名称
        /// </summary>
        public string accInfoName2
        {
            get { return _accinfoname2; }
            set { _accinfoname2 = value; }
        }
        /// <summary>
        /// 数据表名
        /// </summary>
        public string dataTable
        {
            // Stored as given. This class does not check that the named table exists or that the
            // name is well-formed.
            get { return _datatable; }
            set { _datatable = value; }
        }
        /// <summary>
        /// 拼音码
        /// </summary>
        public string py
        {
            get { return _py; }
            set { _py = value; }
        }
        /// <summary>
        /// 助记码
        /// </summary>
        public string mnemonic
        {
            get { return _mnemonic; }
            set { _mnemonic = value; }
        }
        /// <summary>
        /// 数据存放路径
        /// </summary>
        public string dataPath
        {
            // The path is kept as plain text. It is not normalised and not checked against the
            // file system.
            get { return _datapath; }
            set { _datapath = value; }
        }
        /// <summary>
        /// 年度，用于指定旧帐套时指定旧帐套的年度
        /// </summary>
        public string years
        {
            // years and months are strings, not numbers. Whatever text is assigned is stored
            // unparsed, and no relation between them is enforced here.
            get { return _years; }
            set { _years = value; }
        }
        /// <summary>
        /// 主账套设置为1,与年度要保持一致，用于指定旧帐套时指定旧帐套的年度
        /// </summary>
        public string months
        {
            // The setter accepts any text. The "1" described in the summary is not applied
            // automatically when the record is built.
            get { return _months; }
            set { _months = value; }
        }
        /// <summary>
        /// 所属行业，引用行业属性ID
        /// </summary>
        public int tradeId
        {
            // tradeId defaults to 0 when unset, and the class does not look up or check the
            // referenced value.
            get { return _tradeId; }
            set { _tradeId = value; }
        }
        /// <summary>
        /// 单位名称
        /// </summary>
        public string companyName
        {
            get { return _companyname; }
            set { _companyname = value; }
        }
        /// <summary>
        /// 省ID
        /// </summary>
        public string provinceId
        {
            get { return _provinceid; }
            set { _provinceid = value; }
        }
        /// <summary>
        /// 市ID
        /// </summary>
        public string cityId
        {
            get { return _cityid; }
            set { _cityid = value; }
        }
        /// <summary>
        /// 地区ID
        /// </summary>
        public string areaId
        {
            get { return _areaid; }
            set { _areaid = value; }
        }
        /// <summary>
        /// 工商注册号/营业执照号
        /// </summary>
        public string regCode
        {
            get { return _regcode; }
            set { _regcode = value; }
        }
        /// <summary>
        /// 工商注册日期
        /// </summary>
        public DateTime regTime
        {
            // If regTime is never set, it reads as DateTime.MinValue.
            get { return _regtime; }
            set { _regtime = value; }
        }
        /// <summary>
        /// 注册地址
        /// </summary>
        public string regAddress
        {
            get { return _regaddress; }
            set { _regaddress = value; }
        }
        /// <summary>
        /// 开户银行
        /// </summary>
        public string regBank
        {
            get { return _regbank; }
            set { _regbank = value; }
        }
        /// <summary>
        /// 开户账号
        /// </summary>
        public string bankNO
        {
            get { return _bankno; }
            set { _bankno = value; }
        }
        /// <summary>
        /// 纳税人识别号/税号/税务登记号，不允许超过18位
        /// </summary>
        public string taxNO
        {
            // The setter stores any length. The 18-character limit in the summary is not checked
            // here, so a 20-character value is kept whole.
            get { return _taxno; }
            set { _taxno = value; }
        }
        /// <summary>
        /// 法定代表人
        /// </summary>
        public string ceo
        {
            get { return _ceo; }
            set { _ceo = value; }
        }
        /// <summary>
        /// 管理员ID
        /// </summary>
        public int accAdminId
        {
            // Setting accAdminId only stores the number. This class does not touch accAdminName
            // when the id changes.
            get { return _accadminid; }
            set { _accadminid = value; }
        }
        /// <summary>
        /// 管理员名称，设置管理员ID后，会自动生成
        /// </summary>
        public string accAdminName
        {
            // accAdminName is a plain stored value, independent of accAdminId inside this class.
            get { return _accadminname; }
            set { _accadminname = value; }
        }
        /// <summary>
        /// 联系电话，构建格式：XXX-XXXXXXX-XXXX
        /// </summary>
        public string tel
        {
            // The text is stored verbatim. The format in the summary is not validated, so "12345"
            // is accepted as it is.
            get { return _tel; }
            set { _tel = value; }
        }
        /// <summary>
        /// 传真
        /// </summary>
        public string fax
        {
            get { return _fax; }
            set { _fax = value; }
        }
        /// <summary>
        /// 手机号码
        /// </summary>
        public string mobile
        {
            get { return _mobile; }
            set { _mobile = value; }
        }
        /// <summary>
        /// 邮箱
        /// </summary>
        public string email
        {
            get { return _email; }
            set { _email = value; }
        }
        /// <summary>
        /// 创建时的登录用户ID
        /// </summary>
        public int addUserId
        {
            // Defaults to 0 and is not filled in automatically from any login context inside this
            // class.
            get { return _adduserid; }
            set { _adduserid = value; }
        }
        /// <summary>
        /// 数据访问的IP
        /// </summary>
        public string ip
        {
            get { return _ip; }
            set { _ip = value; }
        }
        /// <summary>
        /// 系统唯一标识，小写
        /// </summary>
        public string guid
        {
            // The value is kept exactly as assigned. Lowercasing is not applied, so a mixed-case
            // string stays mixed-case.
            get { return _guid; }
            set { _guid = value; }
        }
        /// <summary>
        /// 列表排序码
        /// </summary>
        public string sn
        {
            get { return _sn; }
            set { _sn = value; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
        /// <summary>
        /// 数据校验码
        /// </summary>
        public int uc
        {
            // uc is a plain stored int. This class neither computes nor verifies it against the
            // other fields.
            get { return _uc; }
            set { _uc = value; }
        }
        /// <summary>
        /// 是否已通过审核，0未审核，1已审核，9禁用
        /// </summary>
        public int isPass
        {
            // Any int is accepted, not only the 0, 1 and 9 listed in the summary.
            get { return _ispass; }
            set { _ispass = value; }
        }
        /// <summary>
        /// 数据状态
        /// </summary>
        public int state
        {
            // state is an unconstrained int with no values defined in this class, and it defaults
            // to 0.
            get { return _state; }
            set { _state = value; }
        }
        /// <summary>
        /// 排序
        /// </summary>
        public int sort
        {
            get { return _sort; }
            set { _sort = value; }
        }
        /// <summary>
        /// 有效开始时间
        /// </summary>
        public DateTime startTime
        {
            // startTime and endTime are independent. An end earlier than the start is accepted,
            // and both read DateTime.MinValue when unset.
            get { return _starttime; }
            set { _starttime = value; }
        }
        /// <summary>
        /// 有效结束时间
        /// </summary>
        public DateTime endTime
        {
            get { return _endtime; }
            set { _endtime = value; }
        }
        /// <summary>
        /// 添加时间
        /// </summary>
        public DateTime addTime
        {
            // addTime is not stamped automatically. A new instance reads DateTime.MinValue until a
            // caller assigns it.
            get { return _addtime; }
            set { _addtime = value; }
        }
        /// <summary>
        /// 数据版本
        /// </summary>
        public string dataVer
        {
            // The version is stored as text and never compared or incremented inside this class.
            get { return _dataver; }
            set { _dataver = value; }
        }
        /// <summary>
        /// Each f_ property passes its decimal straight through, with no rounding, scale or sign
        /// checks.
        /// </summary>
        public decimal f_huobichuzi
        {
            get { return _f_huobichuzi; }
            set { _f_huobichuzi = value; }
        }
        public decimal f_zuidichuzi
        {
            get { return _f_zuidichuzi; }
            set { _f_zuidichuzi = value; }
        }
        public decimal f_zuigaochuzi
        {
            get { return _f_zuigaochuzi; }
            set { _f_zuigaochuzi = value; }
        }
        public decimal f_feihuobichuzi
        {
            get { return _f_feihuobichuzi; }
            set { _f_feihuobichuzi = value; }
        }
        public decimal f_shengchanjidimianji
        {
            get { return _f_shengchanjidimianji; }
            set { _f_shengchanjidimianji = value; }
        }
        public decimal f_daidongjidimianji
        {
            get { return _f_daidongjidimianji; }
            set { _f_daidongjidimianji = value; }
        }
        public decimal f_zhucezijinheji
        {
            get { return _f_zhucezijinheji; }
            set { _f_zhucezijinheji = value; }
        }
        public decimal f_chengyuanchuzi
        {
            get { return _f_chengyuanchuzi; }
            set { _f_chengyuanchuzi = value; }
        }
        /// <summary>
        /// The i_ properties are plain int pass-throughs, so any count, including a negative one,
        /// is stored unchanged.
        /// </summary>
        public int i_chengyuanrenshu
        {
            get { return _i_chengyuanrenshu; }
            set { _i_chengyuanrenshu = value; }
        }
        public int i_gongshangdengjisheyuanshu
        {
            get { return _i_gongshangdengjisheyuanshu; }
            set { _i_gongshangdengjisheyuanshu = value; }
        }
        public int i_nongminchengyuanchuzirenshu
        {
            get { return _i_nongminchengyuanchuzirenshu; }
            set { _i_nongminchengyuanchuzirenshu = value; }
        }
        public int i_danweichengyuanshu
        {
            get { return _i_danweichengyuanshu; }
            set { _i_danweichengyuanshu = value; }
        }
        public int i_nongminchengyuanshu
        {
            get { return _i_nongminchengyuanshu; }
            set { _i_nongminchengyuanshu = value; }
        }
        /// <summary>
        /// The s_ properties store whatever string they are given, including null, with no
        /// trimming.
        /// </summary>
        public string s_danweilianxiren
        {
            get { return _s_danweilianxiren; }
            set { _s_danweilianxiren = value; }
        }
        public string s_sanpinyibiao
        {
            get { return _s_sanpinyibiao; }
            set { _s_sanpinyibiao = value; }
        }
        public string s_hezuoshejibie
        {
            get { return _s_hezuoshejibie; }
            set { _s_hezuoshejibie = value; }
        }
        public string s_zhudaochanpin
        {
            get { return _s_zhudaochanpin; }
            set { _s_zhudaochanpin = value; }
        }
        public string s_farendianhua
        {
            get { return _s_farendianhua; }
            set { _s_farendianhua = value; }
        }
        public string s_farenshenfen
        {
            get { return _s_farenshenfen; }
            set { _s_farenshenfen = value; }
        }
        public string s_dongshizhangxingming
        {
            get { return _s_dongshizhangxingming; }
            set { _s_dongshizhangxingming = value; }
        }
        public string s_dongshizhangwenhuachengdu
        {
            get { return _s_dongshizhangwenhuachengdu; }
            set { _s_dongshizhangwenhuachengdu = value; }
        }
        public string s_dongshizhangzhengzhimianmao
        {
            get { return _s_dongshizhangzhengzhimianmao; }
            set { _s_dongshizhangzhengzhimianmao = value; }
        }
        public string s_jingyingleixing
        {
            get { return _s_jingyingleixing; }
            set { _s_jingyingleixing = value; }
        }
        public string s_dengjizhucebumen
        {
            get { return _s_dengjizhucebumen; }
            set { _s_dengjizhucebumen = value; }
        }
        public string s_yingyezhizhao
        {
            get { return _s_yingyezhizhao; }
            set { _s_yingyezhizhao = value; }
        }
        public string s_zhucedengjidizhi
        {
            get { return _s_zhucedengjidizhi; }
            set { _s_zhucedengjidizhi = value; }
        }
        public string s_zhuceshangbiaomingcheng
        {
            get { return _s_zhuceshangbiaomingcheng; }
            set { _s_zhuceshangbiaomingcheng = value; }
        }
        public string s_danweiwangzhi
        {
            get { return _s_danweiwangzhi; }
            set { _s_danweiwangzhi = value; }
        }
        /// <summary>
        /// Like the other DateTime properties, this one reads DateTime.MinValue when no date has
        /// been assigned.
        /// </summary>
        public DateTime d_dongshizhangchushengriqi
        {
            get { return _d_dongshizhangchushengriqi; }
            set { _d_dongshizhangchushengriqi = value; }
        }
        public int i_danweichengyuanchuzishu
        {
            get { return _i_danweichengyuanchuzishu; }
            set { _i_danweichengyuanchuzishu = value; }
        }
        public int i_daidongnonghushu
        {
            get { return _i_daidongnonghushu; }
            set { _i_daidongnonghushu = value; }
        }
        public string s_lianxirendianhua
        {
            get { return _s_lianxirendianhua; }
            set { _s_lianxirendianhua = value; }
        }
        /// <summary>
        /// extendedFields carries one raw string that callers interpret. It is stored and returned
        /// verbatim.
        /// </summary>
        public string extendedFields
        {
            get { return _extendedFields; }
            set { _extendedFields = value; }
        }
        /// <summary>
        /// v_xiang is a plain pass-through string with no handling specific to this class.
        /// </summary>
        public string v_xiang
        {
            get { return _v_xiang; }
            set { _v_xiang = value; }
        }
        #endregion

        #region 扩展字段

        /// <summary>
        /// 标识属性。请根据实际情况来设置。仅用于程序调用传递不对其它带来影响。
        /// </summary>
        public object Identity { get; set; }

        #endregion

        #region 方法
        /// <summary>
        /// 复制当前对象（浅拷贝）。即成员中的引用类型所指向的内存地址保持不变
        /// </summary>
        /// <returns></returns>
        public iData Clone()
        {
            // MemberwiseClone copies every field. The int, decimal and DateTime fields become
            // independent copies, and the strings are shared but immutable. The object held by
            // Identity is the same instance in both copies, so changing that object through the
            // clone also shows through the original. The clone keeps the same id, so Equals
            // reports it equal to its source.
            var val = this.MemberwiseClone();
            // MemberwiseClone returns the same runtime type, which implements iData, so this cast
            // yields the copy. Callers cast back to zd_account to reach its properties.
            return val as iData;
        }
        /// <summary>
        /// 判断指定的对象是否符合判空条件
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                // Trim makes whitespace-only codes count as blank. For example, "  " trims to
                // length 0 and falls through to true, while " A01 " trims to "A01" with length 3
                // and returns false.
                if (this._accinfocode != null && this._accinfocode.Trim().Length > 0)
                    return false;
                // This is reached when accInfoCode is null, empty or only whitespace, whatever the
                // other fields hold.
                return true;
            }
        }
        /// <summary>
        /// 确定指定的对象是否等于当前的对象。只要通过ID相等即可
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            // A null argument or an object of another type fails the is test and returns false. An
            // instance of a subclass passes and is compared by id.
            if (!(obj is zd_account)) return false;
            zd_account _model = obj as zd_account;
            if (_model == null) return false;
            // Only id decides the result. Two records with id 7 but different names and codes are
            // equal, and two records with no id assigned (both 0) are also equal.
            if (_model.id == this.id) return true;
            // Reached when the ids differ, even if every other field matches.
            return false;
        }
        #endregion
    }
}
