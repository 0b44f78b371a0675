/*
 * A list form for harvest records that rebuilds its grid columns each time the grid's data source
 * changes. The column layout is a list of DuiXiang entries (bound key, header text, value type,
 * alignment). It comes from the GridFormat JSON of zd_jtnc_app_setbll records selected by the
 * user's role value for "产品收获记录", or from a built-in five-column default when none is found. The
 * toolbar handlers open the query dialog, refresh, print, export the full paged data, and delete
 * the current row by its id cell.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Maticsoft.DBUtility;
using Pub.Class;
using BRITEZA.Common;
using BRITEZA.Core;
using BRITEZA.BLL;
using BRITEZA.Model;

namespace BRITEZA.UI.Forms.家庭农场.产品收获记录
{
    public partial class frm产品收获记录列表 : Pub.Controls.BaseFormList
    {
        #region "定义"
        /// <summary>
        /// Backs tsi_导出; this form only stores and returns it.
        /// </summary>
        private EventHandler bp;
        #endregion

        #region "类定义"
        /// <summary>
        /// One grid column: KeyName is both the column name and the bound field, ValueName is the
        /// header, ValueType is a System type name without the namespace, and TextAlign is left,
        /// right or center. The same shape is filled from GridFormat JSON.
        /// </summary>
        class DuiXiang
        {
            #region "定义"
            private string m_KeyName = string.Empty;
            private string m_ValueName = string.Empty;
            private string m_ValueType = string.Empty;
            private string m_TextAlign = string.Empty;
            #endregion

            #region "属性"
            public string KeyName
            {
                get
                {
                    return m_KeyName;
                }

                set
                {
                    m_KeyName = value;
                }
            }

            public string ValueName
            {
                get
                {
                    return m_ValueName;
                }

                set
                {
                    m_ValueName = value;
                }
            }

            public string ValueType
            {
                get
                {
                    return m_ValueType;
                }

                set
                {
                    m_ValueType = value;
                }
            }

            public string TextAlign
            {
                get
                {
                    return m_TextAlign;
                }

                set
                {
                    m_TextAlign = value;
                }
            }
            #endregion
        }
        /// <summary>
        /// One saved layout: its record Id and its column list.
        /// </summary>
        class DuiXiangList
        {
            private int m_Id;
            private List<DuiXiang> m_ContentObject;

            public int Id
            {
                get
                {
                    return m_Id;
                }

                set
                {
                    m_Id = value;
                }
            }

            public List<DuiXiang> ContentObject
            {
                get
                {
                    return m_ContentObject;
                }

                set
                {
                    m_ContentObject = value;
                }
            }
        }
        #endregion
        #region "方法"
        /// <summary>
        /// The built-in layout, in display order: billTime, productCode, productName, num and
        /// remark. Every column is typed String, and only num is right-aligned.
        /// </summary>
        List<DuiXiang> GetDuiXiangs(BRITEZA.Model.zd_jtnc_production model)
        {
            List<DuiXiang> lst = new List<DuiXiang>();

            DuiXiang dx = new DuiXiang();
            dx.KeyName = "billTime"; dx.ValueName = "日期"; dx.ValueType = "String"; dx.TextAlign = "left";
            lst.Add(dx);

            dx = new DuiXiang();
            dx.KeyName = "productCode"; dx.ValueName = "品类编码"; dx.ValueType = "String"; dx.TextAlign = "left";
            lst.Add(dx);

            dx = new DuiXiang();
            dx.KeyName = "productName"; dx.ValueName = "品类名称"; dx.ValueType = "String"; dx.TextAlign = "left";
            lst.Add(dx);

            dx = new DuiXiang();
            dx.KeyName = "num"; dx.ValueName = "收获量"; dx.ValueType = "String"; dx.TextAlign = "right";
            lst.Add(dx);

            dx = new DuiXiang();
            dx.KeyName = "remark"; dx.ValueName = "备注"; dx.ValueType = "String"; dx.TextAlign = "left";
            lst.Add(dx);

            return lst;
        }
        #endregion

        #region "构造"
        public frm产品收获记录列表()
        {
            base.UpdateStringLength = 0;
            base.FuncPrivateCode = "8890";
            InitializeComponent();
        }
        #endregion
        private void frm产品收获记录列表_Load(object sender, EventArgs e)
        {
            // The navigator shares bindingSource1, which DeleteCurrent also uses to describe the
            // current record.
            this.baseNavigator1.BindingSource = this.bindingSource1;
            this.dgv产品收获记录.IsExport数据权限 = true;
        }
        private void tsi打印_Click(object sender, EventArgs e)
        {
            //设置页眉页脚
            frm页面设置模态 frm = new frm页面设置模态(dgv产品收获记录);
            frm.ShowDialog();
        }
        private void tsi导出Excel_Click(object sender, EventArgs e)
        {
            dgv产品收获记录.Export带标头无Group(dgv产品收获记录.分页信息AllData.Tables[0]);
        }
        #region "格式"

        #region "获取列名"
        /// <summary>
        /// Returns only the key names of one layout. A role value of "0" takes the first record
        /// with no filter; any other value takes the first record whose ProjectName equals that
        /// value. If there is no record, the default keys are returned.
        /// </summary>
        private List<string> GetListColumns()
        {
            List<string> lists = new List<string>();

            zd_jtnc_app_setbll bll = new zd_jtnc_app_setbll();
            dynamic model = null;
            if (Common变量.g_oExecUser.Read角色授权信息("产品收获记录") == "0")
            {
                List<dynamic> objs = ExpressionHelper.INSTANCE.GetListData(bll._DataAccess);
                foreach (dynamic obj in objs)
                {
                    // Only the first record counts; model stays null when the list is empty.
                    model = obj;
                    break;
                }
            }
            else
            {
                List<dynamic> objs = ExpressionHelper.INSTANCE.GetListData(bll._DataAccess, _filter: "ProjectName=@ProjectName", _parmes: (string)Common变量.g_oExecUser.Read角色授权信息("产品收获记录"));
                foreach (dynamic obj in objs)
                {
                    model = obj;
                    break;
                }
            }
            if (model == null)
            {
                DuiXiang[] arr = GetDuiXiangs((BRITEZA.Model.zd_jtnc_production)null).ToArray();
                foreach (DuiXiang dx in arr)
                {
                    lists.Add(dx.KeyName);
                }
            }
            else
            {
                // GridFormat is read from the dynamic record at runtime and parsed into column
                // entries.
                foreach (DuiXiang dx in JsonObject.GetObject<List<DuiXiang>>(model.GridFormat))
                {
                    lists.Add(dx.KeyName);
                }
            }
            return lists;
        }
        #endregion

        #region "获取格式"
        /// <summary>
        /// 获取格式
        /// </summary>
        /// <returns></returns>
        private List<DuiXiangList> GetList()
        {
            List<DuiXiangList> lists = new List<DuiXiangList>();

            zd_jtnc_app_setbll bll = new zd_jtnc_app_setbll();
            if (Common变量.g_oExecUser.Read角色授权信息("产品收获记录") == "0")
            {
                List<dynamic> objs = ExpressionHelper.INSTANCE.GetListData(bll._DataAccess, _OrderByString: "id desc", _filter: "1=2");
                foreach (dynamic obj in objs)
                {

                    DuiXiangList lst = new DuiXiangList();
                    lst.Id = 1;
                    lst.ContentObject = GetDuiXiangs(null);
                    lists.Add(lst);
                }
            }
            else
            {
                List<dynamic> objs = ExpressionHelper.INSTANCE.GetListData(bll._DataAccess, _OrderByString: "id desc", _filter: "ProjectName=@ProjectName", _parmes: (string)Common变量.g_oExecUser.Read角色授权信息("产品收获记录"));
                foreach (dynamic obj in objs)
                {
                    DuiXiangList lst = new DuiXiangList();
                    // The dynamic Id is converted to int on assignment.
                    lst.Id = obj.Id;
                    lst.ContentObject = JsonObject.GetObject<List<DuiXiang>>(obj.GridFormat);
                    lists.Add(lst);
                }
            }
            // Guarantees at least one entry, so lsts[0] in SetGridViewFormat always exists.
            if (lists.Count == 0)
            {
                DuiXiangList lst = new DuiXiangList();
                lst.Id = 1;
                lst.ContentObject = GetDuiXiangs(null);
                lists.Add(lst);
            }

            return lists;
        }
        #endregion

        #region "设置格式"
        private void dgv产品收获记录_DataSourceChanged(object sender, EventArgs e)
        {
            // Any rebinding, including refresh and query results, rebuilds the columns from the
            // current layout.
            this.SetGridViewFormat();
        }
        /// <summary>
        /// Uses only the first layout, which is the highest id when records matched. It clears
        /// every column, adds one text column per entry, and then re-adds the designer column id
        /// that DeleteCurrent reads.
        /// </summary>
        private void SetGridViewFormat()
        {
            #region "查询并设置"
            List<DuiXiangList> lsts = this.GetList();
            this.dgv产品收获记录.Columns.Clear();

            foreach (DuiXiang boj in lsts[0].ContentObject)
            {
                DataGridViewTextBoxColumn control = new DataGridViewTextBoxColumn();
                control.Name = boj.KeyName; control.ReadOnly = false;
                control.DataPropertyName = boj.KeyName; control.HeaderText = boj.ValueName;

                // Example: "Decimal" resolves to System.Decimal. An unknown name makes
                // Type.GetType return null.
                control.ValueType = Type.GetType("System." + boj.ValueType);
                // Compared in lower case; any other TextAlign value keeps the default alignment.
                if (boj.TextAlign.ToLower() == "left")
                {
                    control.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                }
                else if (boj.TextAlign.ToLower() == "right")
                {
                    control.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                else if (boj.TextAlign.ToLower() == "center")
                {
                    control.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }

                // The prefixes override the alignment to right and set a numeric format. For
                // example, with g_i金额小数位数 = 2, an AMT_ column gets "N2".
                if (boj.KeyName.StartsWith("NUM_"))
                {
                    control.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    control.DefaultCellStyle.Format = "N" + Common变量.g_i数量小数位数;
                }
                if (boj.KeyName.StartsWith("AMT_"))
                {
                    control.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    control.DefaultCellStyle.Format = "N" + Common变量.g_i金额小数位数;
                }
                if (boj.KeyName.StartsWith("PRC_"))
                {
                    control.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    control.DefaultCellStyle.Format = "N" + Common变量.g_i单价小数位数;
                }

                this.dgv产品收获记录.Columns.Add(control);
            }
            this.dgv产品收获记录.Columns.Add(this.id);

            // These lookups expect the layout to contain productCode, productName and num;
            // Columns[name] returns null for a missing name, so .Width would throw. The default
            // layout has all three.
            this.dgv产品收获记录.Columns["productCode"].Width = 120;
            this.dgv产品收获记录.Columns["productName"].Width = 120;
            this.dgv产品收获记录.Columns["num"].Width = 60;


            #endregion
        }
        #endregion


        #endregion


        #region "工具栏菜单事件"
        private void tsb查询_Click(object sender, EventArgs e)
        {
            // The query dialog gets the grid itself, so it can rebind the results.
            new frm查询产品收获记录(dgv产品收获记录).ShowDialog();
        }
        private void tsb关闭_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void tsb刷新_Click(object sender, EventArgs e)
        {
            this.RefreshData();
        }
        private void tsb报表统计_Click(object sender, EventArgs e)
        {
            this.dgv产品收获记录.DoClick报表统计();
        }
        private void tsb导出Excel_Click(object sender, EventArgs e)
        {
            dgv产品收获记录.Export带标头无Group(dgv产品收获记录.分页信息AllData.Tables[0]);
        }


        #region "删除当前"
        /// <summary>
        /// 删除当前
        /// </summary>
        public override void DeleteCurrent()
        {
            // Deletes by the integer in the current row's id cell, asks for confirmation first,
            // and refreshes the list only when the delete succeeds.
            if (dgv产品收获记录.CurrentRow == null)
            {
                MessageBox.Show("请选择当前行");
                return;
            }
            if (MessageBox.Show("确定要删除 " + this.bindingSource1.Current.ToString(), "询问", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                if (bll.Delete(Convert.ToInt32(this.dgv产品收获记录.CurrentRow.Cells["id"].Value)))
                {
                    MessageBox.Show("删除成功！");
                    RefreshData();
                }
                else
                {
                    MessageBox.Show("删除失败！");
                }
            }
        }
        #endregion


        public EventHandler tsi_导出
        {
            get { return bp; }
            set { bp = value; }
        }
        #endregion

    }
}
