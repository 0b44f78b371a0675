using System;
using Pub.Core.Interfaces;

namespace BRITEZA.BLL
{
    /// <summary>
    /// Saves a record through the business class of its table (only the records the forms save this way).
    /// </summary>
    public static class CommonDALManage
    {
        /// <summary>Adds the record and returns its new key (0 when nothing was stored).</summary>
        public static int AddDataReturnKey(iData data)
        {
            BRITEZA.Model.zd_gl_digest digest = data as BRITEZA.Model.zd_gl_digest;
            if (digest == null)
                throw new NotSupportedException(data == null ? "null" : data.GetType().Name);
            zd_gl_digest bll = new zd_gl_digest();
            if (string.IsNullOrEmpty(digest.digestCode))
                digest.digestCode = bll.GetMaxId().ToString("000");
            return bll.Add(digest);
        }

        /// <summary>Stores the changed record; true when it was stored.</summary>
        public static bool EditDataNew(iData data)
        {
            BRITEZA.Model.zd_gl_digest digest = data as BRITEZA.Model.zd_gl_digest;
            if (digest == null)
                throw new NotSupportedException(data == null ? "null" : data.GetType().Name);
            new zd_gl_digest().Update(digest);
            return true;
        }
    }
}
