/*
 * Wraps an item provider in a lazily created shared instance. Its lookups, existence checks and
 * inserts pass straight through to the provider. Init and RefreshCache reload the full item list
 * into _allitems, which the lookups here do not read.
 */
using System.Collections.Generic;
using GalnoVia.Core.Item;
using GalnoVia.Core.iProvider;

namespace GalnoVia.Services
{
    public class ItemManage : GalnoVia.Core.Service.iService
    {
        static ItemManage _ItemManager = null;
        /// <summary>
        /// Builds the instance on first access and returns that same instance on every later
        /// access.
        /// </summary>
        public static ItemManage ItemManager
        {
            get
            {
                if (_ItemManager == null)
                    _ItemManager = new ItemManage();

                return _ItemManager;
            }
        }

        /// <summary>
        /// Stays null until Init or RefreshCache runs.
        /// </summary>
        List<Item> _allitems = null;
        private void GetAllItem()
        {
            // _provider is set by its field initializer when the instance is created. The as cast
            // leaves it null if the resolved object is not an iItemProvider, in which case this
            // call and every pass-through call throws NullReferenceException.
            _allitems = _provider.GetAllItem();
        }

        public Item GetItem(int id)
        {
            return _provider.GetItem(id);
        }

        public List<Item> GetItemsByType(int typeid) 
        {
            // Passes -1 as the parent id, where GetItemsByTypeAndParentID passes the caller's
            // value.
            return _provider.GetItems(typeid, -1);
        }

        public List<Item> GetItemsByTypeAndParentID(int typeid, int parentid) 
        {
            return _provider.GetItems(typeid, parentid);
        }

        public bool CheckExists(string displayname, int typeid)
        {
            return _provider.CheckExists(displayname, typeid);
        }

        public bool AddItem(Item item)
        {
            return _provider.AddItem(item);
        }

        // Resolved by interface name, as ZALVOLORManage resolves its provider.
        iItemProvider _provider = Pub.Core.DBUtility.DBObj.GetDBProvide("iItemProvider") as iItemProvider;
        #region 实现IService接口 成员

        public void Init()
        {
            GetAllItem();
        }

        public void RefreshCache()
        {
            this.GetAllItem();
        }

        public void UnLoad()
        {
        }

        #endregion
    }
}
