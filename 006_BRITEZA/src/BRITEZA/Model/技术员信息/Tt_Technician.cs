using System.Data;
using Pub.Core.Interfaces;

namespace BRITEZA.Model.技术员信息
{
    /// <summary>
    /// 技术员: one row of Tt_Technician as the maintenance form reads it (a one-row table; its
    /// Identity is technicianOid).
    /// </summary>
    public class Tt_Technician : DataTable, iData
    {
        public Tt_Technician()
        {
        }

        public Tt_Technician(DataRow row)
        {
            Merge(row.Table.Clone());
            ImportRow(row);
        }

        public object Identity
        {
            get { return Rows.Count == 0 ? null : Rows[0]["technicianOid"]; }
            set { if (Rows.Count > 0) Rows[0]["technicianOid"] = value; }
        }

        public iData Clone()
        {
            return Rows.Count == 0 ? new Tt_Technician() : new Tt_Technician(Rows[0]);
        }

        public bool IsEmpty
        {
            get { return Rows.Count == 0; }
        }
    }
}
