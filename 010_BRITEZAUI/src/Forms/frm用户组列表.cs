/*
 * Lists user groups in a paged, read-only grid and deletes the selected group on request. A delete
 * is refused when the group is still used by a user. Otherwise the user confirms and the row is
 * removed through the user-group BLL. When the access-control parameter is "True", the user count
 * of the group named by the DefaultGroupCode parameter is compared with the deleted group's user
 * count. If the two match, DefaultGroupCode is replaced with the enable-access-control XML. The
 * grid reloads after each confirmed delete.
 */
using Pub.Core.BaseClass;
using Pub.Core.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;

using System.Windows.Forms;
using BRITEZA.BLL;
using BRITEZA.BLL.BaseData.User;
using BRITEZA.Common.Function;
using BRITEZA.Common.Model;


using Pub.Controls;
using BRITEZA.Model;



namespace BRITEZA.UI.Forms
{
    /// <summary>
    /// BaseFormList supplies FormLoadMethod, ReloadData and the DeleteCurrent hook overridden here.
    /// </summary>
    public class frm用户组列表 : BaseFormList
    {
        private System.ComponentModel.IContainer components = null;
        private Pub.Controls.DataGridViewHelper.DataGridViewEx dataGridViewEx1;
        private Pub.Controls.BaseNavigator baseNavigator1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn groupCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn groupName;
        private System.Windows.Forms.DataGridViewTextBoxColumn addTime;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 是否系统;

        public frm用户组列表()
        {
            InitializeComponent();

            // AutoGenerateColumns is already false from the designer, so only the five declared
            // columns appear.
            FormLoadMethod();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dataGridViewEx1 = new Pub.Controls.DataGridViewHelper.DataGridViewEx();
            this.baseNavigator1 = new Pub.Controls.BaseNavigator();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.addTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.是否系统 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.SuspendLayout();

            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(784, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";

            this.id.DataPropertyName = "id";
            this.id.HeaderText = "ID";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;

            this.groupCode.DataPropertyName = "groupCode";
            this.groupCode.HeaderText = "组编码";
            this.groupCode.Name = "groupCode";
            this.groupCode.ReadOnly = true;

            this.groupName.DataPropertyName = "groupName";
            this.groupName.HeaderText = "组名称";
            this.groupName.Name = "groupName";
            this.groupName.ReadOnly = true;
            this.groupName.Width = 200;

            this.addTime.DataPropertyName = "addTime";
            this.addTime.HeaderText = "添加时间";
            this.addTime.Name = "addTime";
            this.addTime.ReadOnly = true;
            this.addTime.Width = 150;

            this.是否系统.DataPropertyName = "isSystem";
            this.是否系统.HeaderText = "是否系统";
            this.是否系统.Name = "是否系统";
            this.是否系统.ReadOnly = true;

            this.dataGridViewEx1.AllowUserToAddRows = false;
            this.dataGridViewEx1.AllowUserToDeleteRows = false;
            this.dataGridViewEx1.AutoGenerateColumns = false;
            this.dataGridViewEx1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.groupCode,
            this.groupName,
            this.addTime,
            this.是否系统});
            this.dataGridViewEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewEx1.Location = new System.Drawing.Point(0, 25);
            this.dataGridViewEx1.MultiSelect = false;
            this.dataGridViewEx1.Name = "dataGridViewEx1";
            this.dataGridViewEx1.ReadOnly = true;
            this.dataGridViewEx1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewEx1.Size = new System.Drawing.Size(784, 507);
            this.dataGridViewEx1.TabIndex = 1;

            this.baseNavigator1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.baseNavigator1.Location = new System.Drawing.Point(0, 532);
            this.baseNavigator1.Name = "baseNavigator1";
            this.baseNavigator1.Size = new System.Drawing.Size(784, 30);
            this.baseNavigator1.TabIndex = 2;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.dataGridViewEx1);
            this.Controls.Add(this.baseNavigator1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frm用户组列表";
            this.Text = "用户组列表";
            this.Load += new System.EventHandler(this.frm用户组列表_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void frm用户组列表_Load(object sender, EventArgs e)
        {
            ReloadData();
        }

        /// <summary>
        /// Deletes the selected group after a usage check and confirmation, then re-evaluates the
        /// access-control setting.
        /// </summary>
        public override void DeleteCurrent()
        {
            // Reads the identity from the hidden id column; it is hidden but still bound, so the
            // value is available. The result is null when no row is selected.
            int? row = dataGridViewEx1.GetSelectRowIdentity(id.Name);

            // A group still used by users is refused, as is an empty selection; all three cases
            // show the same "in use" message.
            if (row != null && dataGridViewEx1.CurrentRecord!=null && !BRITEZA.Common.Validator.DbValidator.CheckIsUsedByUser(row.Value))
            {
                if (UtilityMessageBox.ShowYesNoCancelMessageBox("是否要删除该记录？") == enumMessageReslut.Yes)
                {
                    // The delete runs before the parameter checks, so the group-user query below
                    // runs against the group after it is gone.
                    BLL.BllFactory.Instance().NewBllUserGroup().DeleteData(row.Value);

                    // The DefaultGroupCode value is passed as a group code to
                    // GetSystemUserByGroupCode below, and may be overwritten with XML further
                    // down.
                    string strXml = Common.Function.BaseFunFactory.Instance().NewSystemParams().GetSystemParamsValue(enumSystemParams.DefaultGroupCode.ToString());
                    string 访问控制管理用户和组 = Common.Function.BaseFunFactory.Instance().NewSystemParams().GetSystemParamsValue(enumSystemParams.H3需要访问控制管理用户和组.ToString());

                    // The setting is compared as the exact string "True"; any other value skips
                    // the re-sync.
                    if (访问控制管理用户和组 == "True")
                    {
                        DataSet dataSet1 = new DataSet();


                        // With no DefaultGroupCode value, dataSet1 stays an empty DataSet with no
                        // tables.
                        if (strXml!="")
                        {
                            dataSet1 = BLL.BllFactory.Instance().NewBllSysFnc().GetSystemUserByGroupCode(strXml);
                        }

                        // row is non-null here, so Convert.ToInt32 gives the deleted group's id.
                        DataSet dataSet2 = BLL.BllFactory.Instance().NewBllSysFnc().GetSystemUserGroup(Convert.ToInt32(row));

                        // A null dataSet1 or one with no tables skips the comparison, and
                        // DefaultGroupCode is left unchanged.
                        if (dataSet1 != null && dataSet1.Tables.Count > 0)
                        {
                           
                            // Only Tables[0] row counts are compared; when they match,
                            // DefaultGroupCode is overwritten with the enable flag.
                            if ((dataSet2!=null)&&(dataSet1.Tables[0].Rows.Count==dataSet2.Tables[0].Rows.Count))
                            {
                                strXml = "<EnableAccessControl>True</EnableAccessControl>";

                                // Stores the new DefaultGroupCode value, leaving the two string
                                // arguments empty.
                                DBHelper.SetSystemParamsBySql(enumSystemParams.DefaultGroupCode.ToString(), strXml, string.Empty, string.Empty, null);
                            }
                        }
                    }


                    // Reloads only on a Yes answer; No or Cancel leave the grid untouched.
                    ReloadData();
                }
                else
                {
                    // No or Cancel leaves the record in place and the grid as it was.
                    return;
                }
            }
            else
                UtilityMessageBox.ShowInformationMessageBox("该记录被使用，不允许删除！");
        }


         

    }
}
