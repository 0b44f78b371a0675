/*
 * Declares create, read, update and delete operations for cooperative-organisation records keyed
 * by an int id, plus a paged search whose matching total comes from a second method that takes the
 * same filters.
 */
using System.Collections.Generic;
using GalnoVia.Core.ZALVOLOR;

namespace GalnoVia.Core.iProvider
{
    /// <summary>Storage of cooperative-organisation records.</summary>
    public interface iZALVOLORProvider
    {
        bool AddZALVOLORInfo(ZALVOLORInfo _zalvolor);

        ZALVOLORInfo GetZALVOLORInfo(int _id);

        bool ModifyZALVOLORInfo(ZALVOLORInfo _zalvolor);

        bool DestoryZALVOLORInfo(int _id);

        /// <summary>
        /// Ranges come as from/to pairs: registration and input dates as strings, and member count,
        /// investment, sales, income and surplus as numbers. Region ints (provice, county, town)
        /// and type flags complete the filters, and page and size pick one slice of the matches.
        /// </summary>
        List<ZALVOLORInfo> Search(string _displayname, string _registedtimefrom, string _registedtimeto, int provice, int county, int town, int _rbctype, int _memebercountfrom, int _memebercountto, float _totalinvestmentfrom, float _totalinvestmentto, int _industrytype, int _servicetype, string _personincharge, int _personinchargetype, int _purchaseforall, int _sellforall, float _selledproductfrom, float _selledproductto, int _productsquality, int _pollutioncertification, int _registeredtrademark, int _dockingwithleader, int _processingentity, float _mainbusinessincomefrom, float _mainbusinessincometo, float _surplusthisyearfrom, float _surplusthisyearto, int _inputerid, string _inputtimefrom, string _inputtimeto, int page, int size);

        /// <summary>
        /// This takes exactly the filters of Search without page and size, so a caller gives both
        /// methods the same filter values to match a page with its total.
        /// </summary>
        int SearchCount(string _displayname, string _registedtimefrom, string _registedtimeto, int provice, int county, int town, int _rbctype, int _memebercountfrom, int _memebercountto, float _totalinvestmentfrom, float _totalinvestmentto, int _industrytype, int _servicetype, string _personincharge, int _personinchargetype, int _purchaseforall, int _sellforall, float _selledproductfrom, float _selledproductto, int _productsquality, int _pollutioncertification, int _registeredtrademark, int _dockingwithleader, int _processingentity, float _mainbusinessincomefrom, float _mainbusinessincometo, float _surplusthisyearfrom, float _surplusthisyearto, int _inputerid, string _inputtimefrom, string _inputtimeto);
    }
}
