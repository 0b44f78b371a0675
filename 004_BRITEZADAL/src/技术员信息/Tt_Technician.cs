/*
 * Technician records keyed by the string technicianOid. Add assigns that key when it is missing.
 * Update and Delete find the row by the key, and the paged list hides rows marked deleted. Delete
 * sets isDelete=1 rather than removing the row, so GetList's isDelete=0 condition is what makes a
 * deleted technician disappear.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Maticsoft.DBUtility;
using BRITEZA.Common.ViewModel;

namespace BRITEZA.DAL.技术员信息
{
    /// <summary>
    /// 数据访问类:Tt_Technician
    /// </summary>
    public class Tt_Technician
    {
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(Tt_TechnicianVModel model)
        {
            // The key is filled before the insert so that later Update and Delete calls, which
            // match on technicianOid, can find the row.
            if (string.IsNullOrEmpty(model.technicianOid))
                model.technicianOid = Guid.NewGuid().ToString();
            return ModelSql.Insert("Tt_Technician", model);
        }

        /// <summary>
        /// 更新一条数据 (the fields the maintenance form edits)
        /// </summary>
        public int Update(Tt_TechnicianVModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Tt_Technician set ");
            strSql.Append("Theme_OId=@Theme_OId,orgOId=@orgOId,technicianName=@technicianName,personCode=@personCode,workUnit=@workUnit,");
            strSql.Append("persionSex=@persionSex,dtBirthday=@dtBirthday,technicianPost=@technicianPost,mobilePhone=@mobilePhone,");
            strSql.Append("isDelete=@isDelete,isFrezz=@isFrezz,isUploaded=@isUploaded,dateModified=@dateModified,personModified=@personModified");
            strSql.Append(" where technicianOid=@technicianOid");
            // Theme_OId, orgOId and personModified turn null into DBNull.Value so they can be
            // stored as NULL; the other values are passed as they are.
            SqlParameter[] parameters = {
                new SqlParameter("@Theme_OId", (object)model.Theme_OId ?? DBNull.Value),
                new SqlParameter("@orgOId", (object)model.orgOId ?? DBNull.Value),
                new SqlParameter("@technicianName", model.technicianName),
                new SqlParameter("@personCode", model.personCode),
                new SqlParameter("@workUnit", model.workUnit),
                new SqlParameter("@persionSex", model.persionSex),
                new SqlParameter("@dtBirthday", model.dtBirthday),
                new SqlParameter("@technicianPost", model.technicianPost),
                new SqlParameter("@mobilePhone", model.mobilePhone),
                new SqlParameter("@isDelete", model.isDelete),
                new SqlParameter("@isFrezz", model.isFrezz),
                new SqlParameter("@isUploaded", model.isUploaded),
                new SqlParameter("@dateModified", model.dateModified),
                new SqlParameter("@personModified", (object)model.personModified ?? DBNull.Value),
                new SqlParameter("@technicianOid", model.technicianOid)};
            // Returns the number of rows changed, so 0 means no row had that technicianOid.
            return DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 删除一条数据 (marks it deleted)
        /// </summary>
        public bool Delete(string technicianOid)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Tt_Technician set isDelete=1 where technicianOid=@technicianOid");
            SqlParameter[] parameters = { new SqlParameter("@technicianOid", technicianOid) };
            // True when a row was marked; marking an already deleted row again still counts as a
            // change.
            return DbHelperSQL.ExecuteSql(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 分页获取数据列表 (not deleted)
        /// </summary>
        public DataTable GetList(string strWhere, string orderBy, int page, int size, out int allcount)
        {
            // The caller's filter is wrapped in parentheses so it cannot loosen the deleted-row
            // condition. For example, "a=1 or b=2" becomes "isDelete=0 and (a=1 or b=2)".
            string where = "isDelete=0" + (string.IsNullOrEmpty(strWhere) ? "" : " and (" + strWhere + ")");
            // The sort falls back to id when none is given; allcount receives the total the paging
            // helper reports.
            return Pub.Core.CustomData.GetPageDataTable(page, size, "Tt_Technician", where, string.IsNullOrEmpty(orderBy) ? "id" : orderBy, out allcount);
        }
    }
}
