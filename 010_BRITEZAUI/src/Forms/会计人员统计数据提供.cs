/*
 * Converts between the detail form's record, whose SZHKJRY holds thirteen head counts joined by
 * commas, and the zd_accountantInfo row, which has one column per count. GetFromDataRow joins the
 * counts in a fixed order, and ToModel splits them back by the same positions before ModelSql
 * writes the row, so the two orders must stay matched. Deletes go to the table directly by id.
 * Paging is handed to CustomData, with the latest business date first when no order is given.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
using BRITEZA.DAL;
using BRITEZA.Model;
using Pub.Core;
using Pub.Core.Interfaces;
using Data = BRITEZA.UI.Forms.frm会计人员统计明细窗体.Data;

namespace BRITEZA.UI.Forms
{
    /// <summary>
    /// 
    /// 会计人员统计 的数据操作（数据获取、插入 更新 删除）: 窗体的记录 (13 项人数连成的 SZHKJRY
    /// 与业务日期) 与 zd_accountantInfo 的各项人数之间转换
    /// 
    /// </summary>
    public class 会计人员统计数据提供 : IDataManage
    {
        public iData EmptyData
        {
            get { return new Data(); }
        }
        public iData DefaultValue
        {
            // A new record starts dated today with no counts. It cannot be saved until SZHKJRY
            // holds thirteen numbers, because ToModel indexes them up to position 12.
            get { return new Data { AddDateTime = DateTime.Today.ToShortDateString() }; }
        }
        public bool UpdateData(iData data)
        {
            return ModelSql.Update(DefaultTableName, ToModel((Data)data));
        }
        public bool InsertData(iData data)
        {
            data.Identity = ModelSql.Insert(DefaultTableName, ToModel((Data)data));
            // Insert's result is stored as the identity, and success is then judged by the
            // record's IsEmpty.
            return !data.IsEmpty;
        }
        public bool DeleteData(object identity)
        {
            SqlParameter[] parameters = {
                    new SqlParameter("@id", SqlDbType.Int)};
            parameters[0].Value = Convert.ToInt32(identity);
            // Returns true only when a row with that id was deleted, and false when no such row
            // exists.
            return DbHelperSQL.ExecuteSql("delete from zd_accountantInfo where id=@id", parameters) > 0;
        }
        public iData GetFromDataRow(DataRow data)
        {
            zd_accountantInfo model = ModelSql.ToModel<zd_accountantInfo>(data);
            // This order is the order of SZHKJRY and must match the indexes in ToModel. The total
            // is left out here because ToModel recomputes it from the first two counts.
            int[] counts = { model.i_zhuanzhikuaiji, model.i_jianzhikuaiji, model.i_jieshoupeixunrenshu, model.i_jieshoupeixunrenci,
                model.i_30suiyixia, model.i_3045sui, model.i_45suiyishang, model.i_5nianyixia, model.i_515nian, model.i_15nianyishang,
                model.i_chuzhongjiyixia, model.i_gaozhonghuozhongzhuan, model.i_dazhuanjiyishang };
            return new Data
            {
                Identity = model.id,
                SZHKJRY = string.Join(",", Array.ConvertAll(counts, c => c.ToString())),
                AddDateTime = model.businessDate.ToShortDateString()
            };
        }
        /// <summary>
        /// 记录转为 zd_accountantInfo: 各项人数按 SZHKJRY 的顺序, 会计人员总数为专职与兼职之和
        /// </summary>
        private static zd_accountantInfo ToModel(Data data)
        {
            // Each part is trimmed before parsing, so "3, 2,1" reads as 3, 2 and 1. An empty or
            // non-numeric part throws, and fewer than thirteen parts fail on the indexing below.
            int[] c = Array.ConvertAll(data.SZHKJRY.Split(','), s => Convert.ToInt32(s.Trim()));
            zd_accountantInfo model = new zd_accountantInfo();
            model.id = data.Identity == null ? 0 : Convert.ToInt32(data.Identity);
            model.title = "会计人员统计";
            model.i_zhuanzhikuaiji = c[0];
            model.i_jianzhikuaiji = c[1];
            // The total is derived rather than entered: 3 full-time and 2 part-time give 5.
            model.i_kuaijirenyuanzongshu = c[0] + c[1];
            model.i_jieshoupeixunrenshu = c[2];
            model.i_jieshoupeixunrenci = c[3];
            model.i_30suiyixia = c[4];
            model.i_3045sui = c[5];
            model.i_45suiyishang = c[6];
            model.i_5nianyixia = c[7];
            model.i_515nian = c[8];
            model.i_15nianyishang = c[9];
            model.i_chuzhongjiyixia = c[10];
            model.i_gaozhonghuozhongzhuan = c[11];
            model.i_dazhuanjiyishang = c[12];
            // The business date comes back from ToShortDateString text and is parsed under the
            // current culture. addTime is reset to now on every save, updates included.
            model.businessDate = Convert.ToDateTime(data.AddDateTime);
            model.addTime = DateTime.Now;
            return model;
        }
        public List<object> GetList(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            return CustomData.GetList(DefaultTableName, _SearchSql, _OrderByString, page, size, out allcount);
        }
        public DataTable GetDataTable(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            return CustomData.GetPageDataTable(page, size, DefaultTableName, _SearchSql, string.IsNullOrEmpty(_OrderByString) ? "businessDate desc" : _OrderByString, out allcount);
        }
        public string DefaultTableName
        {
            get { return "zd_accountantInfo"; }
        }
    }
}
