/*
 * Declares the lookups and the single write that a store of dictionary items must provide, keyed
 * by id or by type and parent.
 */
using System.Collections.Generic;

namespace GalnoVia.Core.iProvider
{
    /// <summary>Storage of dictionary items.</summary>
    public interface iItemProvider
    {
        List<GalnoVia.Core.Item.Item> GetAllItem();

        GalnoVia.Core.Item.Item GetItem(int id);

        List<GalnoVia.Core.Item.Item> GetItems(int typeid, int parentid);

        bool CheckExists(string displayname, int typeid);

        /// <summary>
        /// This returns only a bool, not the stored item or its id.
        /// </summary>
        bool AddItem(GalnoVia.Core.Item.Item item);
    }
}
