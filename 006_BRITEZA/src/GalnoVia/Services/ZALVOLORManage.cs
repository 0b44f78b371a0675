using System.Collections.Generic;
using GalnoVia.Core.Service;
using GalnoVia.Core.iProvider;
using GalnoVia.Core.ZALVOLOR;
using Pub.Core.DBUtility;

namespace GalnoVia.Services
{
    /// <summary>
    /// Service that passes each cooperative operation to an iZALVOLORProvider. It adds no logic of its
    /// own.
    /// </summary>
    public class ZALVOLORManage : iService
    {
        /// <summary>
        /// Cached once the first lookup returns a non-null value. If the lookup returns null, or an
        /// object that is not an ZALVOLORManage, the getter tries again on the next access.
        /// </summary>
        private static ZALVOLORManage _ZALVOLORManager;

        /// <summary>
        /// Set only in Init. Every business method below uses it, so Init must run before any of
        /// them.
        /// </summary>
        private iZALVOLORProvider _provider;

        #region 管理实例

        /// <summary>
        /// 获取系统管理实例
        /// </summary>
        /// <returns>系统管理实例</returns>
        public static ZALVOLORManage ZALVOLORManager
        {
            get
            {
                // Lazy lookup with no lock. Two threads arriving at the same time may each call
                // GetAssemblyService, and the last assignment wins.
                if(_ZALVOLORManager == null)
                    _ZALVOLORManager = DBObj.GetAssemblyService() as ZALVOLORManage;
                return _ZALVOLORManager;
            }
        }

        #endregion

        #region 合作社基本信息

        #region 业务实现

        /// <summary>
        /// 添加合作社信息
        /// </summary>
        /// <param name="_zalvolor">合作社信息</param>
        /// <returns>添加是否成功</returns>
        public bool AddZALVOLORInfo(ZALVOLORInfo _zalvolor)
        {
            // The meaning of the return value comes entirely from the provider.
            return _provider.AddZALVOLORInfo(_zalvolor);
        }

        /// <summary>
        /// 获取合作社信息
        /// </summary>
        /// <param name="_id">合作社标识</param>
        /// <returns>合作社信息</returns>
        public ZALVOLORInfo GetZALVOLORInfo(int _id)
        {
            return _provider.GetZALVOLORInfo(_id);
        }

        /// <summary>
        /// 修改合作社信息
        /// </summary>
        /// <param name="_zalvolor">合作社信息</param>
        /// <returns>修改是否成功</returns>
        public bool ModifyZALVOLORInfo(ZALVOLORInfo _zalvolor)
        {

            return _provider.ModifyZALVOLORInfo(_zalvolor);
        }

        /// <summary>
        /// 删除合作社信息
        /// </summary>
        /// <param name="_id">合作社标识</param>
        /// <returns>删除是否成功</returns>
        public bool DestoryZALVOLORInfo(int _id)
        {

            return _provider.DestoryZALVOLORInfo(_id);
        }

        /// <summary>
        /// 检索合作社信息
        /// </summary>
        /// <param name="_displayname">合作社名称</param>
        /// <param name="_registedtimefrom">开始时间</param>
        /// <param name="_registedtimeto">结束时间</param>
        /// <param name="provice">省份</param>
        /// <param name="county">区县</param>
        /// <param name="town">镇</param>
        /// <param name="_rbctype">合作社类型</param>
        /// <param name="_memebercountfrom">成员人数从</param>
        /// <param name="_memebercountto">成员人数到</param>
        /// <param name="_totalinvestmentfrom">投资总额（万元）从</param>
        /// <param name="_totalinvestmentto">投资总额（万元）到</param>
        /// <param name="_industrytype">专业社类型</param>
        /// <param name="_servicetype">为农服务类型</param>
        /// <param name="_personincharge">法人</param>
        /// <param name="_personinchargetype">法人性质</param>
        /// <param name="_purchaseforall">统一采购生产资料</param>
        /// <param name="_sellforall">统一销售农产品</param>
        /// <param name="_selledproductfrom">统一销售农产品（万元）从</param>
        /// <param name="_selledproductto">统一销售农产品（万元）到</param>
        /// <param name="_productsquality">合作社产品质量认证</param>
        /// <param name="_pollutioncertification">无公害产品证书认证</param>
        /// <param name="_registeredtrademark">是否有注册商标</param>
        /// <param name="_dockingwithleader">是否与重点龙头企业对接</param>
        /// <param name="_processingentity">是否有加工实体</param>
        /// <param name="_mainbusinessincomefrom">主营业务收入从</param>
        /// <param name="_mainbusinessincometo">主营业务收入到</param>
        /// <param name="_surplusthisyearfrom">本年度盈余从</param>
        /// <param name="_surplusthisyearto">本年度盈余到</param>
        /// <param name="_inputerid">录入者</param>
        /// <param name="_inputtimefrom">录入时间从</param>
        /// <param name="_inputtimeto">录入时间到</param>
        /// <returns></returns>
        public List<ZALVOLORInfo> Search(string _displayname,string _registedtimefrom,string _registedtimeto,int provice,int county,int town,int _rbctype,
            int _memebercountfrom,int _memebercountto,float _totalinvestmentfrom,float _totalinvestmentto,int _industrytype,int _servicetype,
            string _personincharge,int _personinchargetype,int _purchaseforall,int _sellforall,float _selledproductfrom,float _selledproductto,
            int _productsquality,int _pollutioncertification,int _registeredtrademark,int _dockingwithleader,int _processingentity,
            float _mainbusinessincomefrom,float _mainbusinessincometo,float _surplusthisyearfrom,float _surplusthisyearto,int _inputerid,
            string _inputtimefrom,string _inputtimeto,int page,int size)
        {
            // The provider result is returned unchanged. Whether a search with no matches yields
            // null or an empty list is decided by the provider.
            List<ZALVOLORInfo> res = null;
            // Arguments are passed by position. Their order must match the provider signature
            // exactly, because many neighbouring parameters share a type (int or float) and a swap
            // would still compile.
            res = _provider.Search(_displayname, _registedtimefrom, _registedtimeto, provice, county, town, _rbctype, _memebercountfrom
                , _memebercountto, _totalinvestmentfrom, _totalinvestmentto, _industrytype, _servicetype, _personincharge, _personinchargetype
                , _purchaseforall, _sellforall, _selledproductfrom, _selledproductto, _productsquality, _pollutioncertification
                , _registeredtrademark, _dockingwithleader, _processingentity, _mainbusinessincomefrom, _mainbusinessincometo, _surplusthisyearfrom
                , _surplusthisyearto, _inputerid, _inputtimefrom, _inputtimeto, page, size);

            return res;
        }

        /// <summary>
        /// 检索合作社信息
        /// </summary>
        /// <param name="_displayname">合作社名称</param>
        /// <param name="_registedtimefrom">开始时间</param>
        /// <param name="_registedtimeto">结束时间</param>
        /// <param name="provice">省份</param>
        /// <param name="county">区县</param>
        /// <param name="town">镇</param>
        /// <param name="_rbctype">合作社类型</param>
        /// <param name="_memebercountfrom">成员人数从</param>
        /// <param name="_memebercountto">成员人数到</param>
        /// <param name="_totalinvestmentfrom">投资总额（万元）从</param>
        /// <param name="_totalinvestmentto">投资总额（万元）到</param>
        /// <param name="_industrytype">专业社类型</param>
        /// <param name="_servicetype">为农服务类型</param>
        /// <param name="_personincharge">法人</param>
        /// <param name="_personinchargetype">法人性质</param>
        /// <returns></returns>
        public List<ZALVOLORInfo> Search(string _displayname, string _registedtimefrom, string _registedtimeto, int provice, int county, int town, int _rbctype,
            int _memebercountfrom, int _memebercountto, float _totalinvestmentfrom, float _totalinvestmentto, int _industrytype, int _servicetype,
            string _personincharge, int _personinchargetype, int page, int size)
        {
            // Shorter overload with only the first fifteen filters plus paging; the remaining
            // filters are passed as -1 (not set).
            List<ZALVOLORInfo> res = null;
            res = _provider.Search(_displayname, _registedtimefrom, _registedtimeto, provice, county, town, _rbctype, _memebercountfrom
                , _memebercountto, _totalinvestmentfrom, _totalinvestmentto, _industrytype, _servicetype, _personincharge, _personinchargetype
                , -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, null, null, page, size);

            return res;
        }


        /// <summary>
        /// 检索合作社信息
        /// </summary>
        /// <param name="_displayname">合作社名称</param>
        /// <param name="_registedtimefrom">开始时间</param>
        /// <param name="_registedtimeto">结束时间</param>
        /// <param name="provice">省份</param>
        /// <param name="county">区县</param>
        /// <param name="town">镇</param>
        /// <param name="_rbctype">合作社类型</param>
        /// <param name="_memebercountfrom">成员人数从</param>
        /// <param name="_memebercountto">成员人数到</param>
        /// <param name="_totalinvestmentfrom">投资总额（万元）从</param>
        /// <param name="_totalinvestmentto">投资总额（万元）到</param>
        /// <param name="_industrytype">专业社类型</param>
        /// <param name="_servicetype">为农服务类型</param>
        /// <param name="_personincharge">法人</param>
        /// <param name="_personinchargetype">法人性质</param>
        /// <param name="_purchaseforall">统一采购生产资料</param>
        /// <param name="_sellforall">统一销售农产品</param>
        /// <param name="_selledproductfrom">统一销售农产品（万元）从</param>
        /// <param name="_selledproductto">统一销售农产品（万元）到</param>
        /// <param name="_productsquality">合作社产品质量认证</param>
        /// <param name="_pollutioncertification">无公害产品证书认证</param>
        /// <param name="_registeredtrademark">是否有注册商标</param>
        /// <param name="_dockingwithleader">是否与重点龙头企业对接</param>
        /// <param name="_processingentity">是否有加工实体</param>
        /// <param name="_mainbusinessincomefrom">主营业务收入从</param>
        /// <param name="_mainbusinessincometo">主营业务收入到</param>
        /// <param name="_surplusthisyearfrom">本年度盈余从</param>
        /// <param name="_surplusthisyearto">本年度盈余到</param>
        /// <param name="_inputerid">录入者</param>
        /// <param name="_inputtimefrom">录入时间从</param>
        /// <param name="_inputtimeto">录入时间到</param>
        /// <returns></returns>
        public int SearchCount(string _displayname, string _registedtimefrom, string _registedtimeto, int provice, int county, int town, int _rbctype,
            int _memebercountfrom, int _memebercountto, float _totalinvestmentfrom, float _totalinvestmentto, int _industrytype, int _servicetype,
            string _personincharge, int _personinchargetype, int _purchaseforall, int _sellforall, float _selledproductfrom, float _selledproductto,
            int _productsquality, int _pollutioncertification, int _registeredtrademark, int _dockingwithleader, int _processingentity,
            float _mainbusinessincomefrom, float _mainbusinessincometo, float _surplusthisyearfrom, float _surplusthisyearto, int _inputerid,
            string _inputtimefrom, string _inputtimeto)
        {
            // Starts at -1, but the provider call below always overwrites it. The caller receives
            // the provider count as is.
            int res = -1;
            // Takes the same filter list as the full Search, minus page and size. Keep the two in
            // step so the count matches the paged results.
            res = _provider.SearchCount(_displayname, _registedtimefrom, _registedtimeto, provice, county, town, _rbctype, _memebercountfrom
                , _memebercountto, _totalinvestmentfrom, _totalinvestmentto, _industrytype, _servicetype, _personincharge, _personinchargetype
                , _purchaseforall, _sellforall, _selledproductfrom, _selledproductto, _productsquality, _pollutioncertification
                , _registeredtrademark, _dockingwithleader, _processingentity, _mainbusinessincomefrom, _mainbusinessincometo, _surplusthisyearfrom
                , _surplusthisyearto, _inputerid, _inputtimefrom, _inputtimeto);

            return res;
        }
        #endregion

        #endregion

        #region iService 成员

        public void Init()
        {
            // Provider is resolved by the name "iZALVOLORProvider". The "as" cast leaves _provider null
            // if the object found does not implement iZALVOLORProvider.
            _provider = DBObj.GetDBProvide("iZALVOLORProvider") as iZALVOLORProvider;           
        }

        /// <summary>
        /// No cache is held, so there is nothing to refresh or release here.
        /// </summary>
        public void RefreshCache()
        {
        }

        public void UnLoad()
        {
        }

        #endregion
    }
}
