using System.Collections.Generic;
using System.Data;

namespace BRITEZA.Report
{
    /// <summary>The named values the statements share.</summary>
    public static class ModuleData
    {
        public static List<ModulData> ModulDataList = new List<ModulData>();

        /// <summary>The last value kept under the name; ORGNAME, when not kept, is the unit's name.</summary>
        public static object Convert2String(string name)
        {
            for (int i = ModulDataList.Count - 1; i >= 0; i--)
                if (ModulDataList[i].Name == name)
                    return ModulDataList[i].Value;
            if (name == "ORGNAME")
            {
                DataTable dt = BRITEZA.BLL.H_SetupIntroductionBLL.GetList("", "").Tables[0];
                return dt.Rows.Count > 0 ? dt.Rows[0]["SDB_new"].ToString() : "";
            }
            return null;
        }
    }
}
