using System.Data.SqlClient;
using System.Collections.Generic;
using GalnoVia.Core.ZALVOLOR;
using GalnoVia.Core.iProvider;
namespace GalnoVia.Provider
{
	/// <summary>
	/// Data access for cooperative organisations through the iZALVOLORProvider contract. Add, modify and
	/// delete report true, fetch and search give null, and the count gives 0.
	/// </summary>
	public class ZALVOLORSqlProvider:iZALVOLORProvider
	{
        /// <summary>
        /// 添加专业合作组织信息
        /// </summary>
        /// <param name="_zalvolor"></param>
        /// <returns></returns>
        public bool AddZALVOLORInfo(ZALVOLORInfo _zalvolor) {
            return true;
        }
        /// <summary>
        /// 获取专业合作组织信息
        /// </summary>
        /// <param name="_id"></param>
        /// <returns></returns>
        public ZALVOLORInfo GetZALVOLORInfo(int _id) {
            // Callers get null here, so they must check the result before reading fields.
            return null;
        }
        /// <summary>
        /// 修改专业合作组织信息
        /// </summary>
        /// <param name="_zalvolor"></param>
        /// <returns></returns>
        public bool ModifyZALVOLORInfo(ZALVOLORInfo _zalvolor) {
            return true;
        }
        /// <summary>
        /// 删除专业合作组织信息
        /// </summary>
        /// <param name="_id"></param>
        /// <returns></returns>
        public bool DestoryZALVOLORInfo(int _id) {
            return true;
        }
        /// <summary>
        /// 搜索专业合作组织信息
        /// </summary>
        /// <param name="page">当前分页数（第几页）</param>
        /// <param name="size">每页数据显示条数</param>
        /// <returns></returns>
        public List<ZALVOLORInfo> Search(string _displayname, string _registedtimefrom, string _registedtimeto, int provice, int county, int town, int _rbctype, int _memebercountfrom, int _memebercountto, float _totalinvestmentfrom, float _totalinvestmentto, int _industrytype, int _servicetype, string _personincharge, int _personinchargetype, int _purchaseforall, int _sellforall, float _selledproductfrom, float _selledproductto, int _productsquality, int _pollutioncertification, int _registeredtrademark, int _dockingwithleader, int _processingentity, float _mainbusinessincomefrom, float _mainbusinessincometo, float _surplusthisyearfrom, float _surplusthisyearto, int _inputerid, string _inputtimefrom, string _inputtimeto, int page, int size)
        {
            // The result is null rather than an empty list, so callers must check it before
            // iterating or binding. The page and size arguments are taken but do not change the
            // result.
            return null;
        }
        /// <summary>
        /// 获取专业合作组织总条数
        /// </summary>
        /// <returns></returns>
        public int SearchCount(string _displayname, string _registedtimefrom, string _registedtimeto, int provice, int county, int town, int _rbctype, int _memebercountfrom, int _memebercountto, float _totalinvestmentfrom, float _totalinvestmentto, int _industrytype, int _servicetype, string _personincharge, int _personinchargetype, int _purchaseforall, int _sellforall, float _selledproductfrom, float _selledproductto, int _productsquality, int _pollutioncertification, int _registeredtrademark, int _dockingwithleader, int _processingentity, float _mainbusinessincomefrom, float _mainbusinessincometo, float _surplusthisyearfrom, float _surplusthisyearto, int _inputerid, string _inputtimefrom, string _inputtimeto)
        {
            // Always 0, whatever filters are passed, so a paging total built on it gives zero
            // pages.
            return 0;
        }
	}
}
