/*
 * Enters or edits one harvest record (zd_jtnc_gathering). On load, the form fills the product
 * combo box, binds controls and checks whether an existing record is already used elsewhere. If it
 * is, the refusal message is stored in TableName, and the OK button then refuses to save.
 * Otherwise OK runs ValidateControls, then Commit, which calls GetData to build the model from the
 * controls and an item lookup, and then adds or updates it through the BLL. LoadData copies a
 * model back into the text and date controls. errorMessage and errorControl are shared between
 * validation and the OK handler.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Pub.Core.Interfaces;
using BRITEZA.BLL;
using BRITEZA.Common;
using BRITEZA.Model;
using Pub.Controls;
using Pub.Class;
namespace BRITEZA.UI.Forms.家庭农场.产品收获记录
{
     /// <summary>
     /// Detail form for entering one harvest record.
     /// </summary>
     public class frm产品收获记录详细窗体 : BaseFormDetail
     {

         /// <summary>
         /// Despite its name, this holds the refusal message set in Load; btn确定_Click shows it and
         /// stops while it is non-empty.
         /// </summary>
         private string TableName = "";

         /// <summary>
         /// Supplies the base form's binding source and does Add and Update in Commit; GetData
         /// writes into its DataModel.
         /// </summary>
         private BRITEZA.BLL.zd_jtnc_gatheringBLL biz产品收获记录 = new BRITEZA.BLL.zd_jtnc_gatheringBLL();
         /// <summary>
         /// Set by ValidateControls together with errorControl; both are cleared at the start of
         /// each validation.
         /// </summary>
         private string errorMessage;
         private Control errorControl = null;

         private System.ComponentModel.IContainer components = null;
         private System.Windows.Forms.Button btn确定;
         private System.Windows.Forms.Button btn取消;
         public System.Windows.Forms.Panel pnl底部;
         private System.Windows.Forms.Panel pnl分割线1;
         public System.Windows.Forms.Panel pnl中间;
         private System.Windows.Forms.Label lbl收获产品名称;
         private Pub.Controls.TextBoxEx txt收获产品数量;
         private System.Windows.Forms.Label lbl收获产品数量;
         private System.Windows.Forms.DateTimePicker txt制单日期;
         private System.Windows.Forms.Label lbl出入库时间;
         private Pub.Controls.MultiColumnComboBox cmb收获产品名称;
         private System.Windows.Forms.TextBox txtID;
         private System.Windows.Forms.Label lbl备注;
         private Pub.Controls.TextBoxEx txt备注;

         public frm产品收获记录详细窗体()
         {

             // The binding source comes from the BLL, so the base form and Commit work on the same
             // BLL state.
             DefaultBindingSource = biz产品收获记录.DefaultBindingSource;
             InitializeComponent();
             // Columns shown in the product drop-down: category 100 wide, item name 200 wide.
             this.cmb收获产品名称.AddItemTexts("类别", 100, "物资名称", 200);
             this.cmb收获产品名称.TxtReadOnly = false;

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
             this.pnl中间 = new System.Windows.Forms.Panel();
             this.lbl收获产品名称 = new System.Windows.Forms.Label();
             this.cmb收获产品名称 = new Pub.Controls.MultiColumnComboBox();
             this.lbl收获产品数量 = new System.Windows.Forms.Label();
             this.txt收获产品数量 = new Pub.Controls.TextBoxEx();
             this.lbl出入库时间 = new System.Windows.Forms.Label();
             this.txt制单日期 = new System.Windows.Forms.DateTimePicker();
             this.lbl备注 = new System.Windows.Forms.Label();
             this.txt备注 = new Pub.Controls.TextBoxEx();
             this.txtID = new System.Windows.Forms.TextBox();
             this.pnl分割线1 = new System.Windows.Forms.Panel();
             this.pnl底部 = new System.Windows.Forms.Panel();
             this.btn确定 = new System.Windows.Forms.Button();
             this.btn取消 = new System.Windows.Forms.Button();
             this.pnl中间.SuspendLayout();
             this.pnl底部.SuspendLayout();
             this.SuspendLayout();
             // 
             // lbl收获产品名称
             // 
             this.lbl收获产品名称.AutoSize = true;
             this.lbl收获产品名称.Location = new System.Drawing.Point(20, 23);
             this.lbl收获产品名称.Name = "lbl收获产品名称";
             this.lbl收获产品名称.Text = "收获产品名称";
             // 
             // cmb收获产品名称
             // 
             this.cmb收获产品名称.Location = new System.Drawing.Point(110, 20);
             this.cmb收获产品名称.Name = "cmb收获产品名称";
             this.cmb收获产品名称.Size = new System.Drawing.Size(220, 21);
             this.cmb收获产品名称.TabIndex = 0;
             this.cmb收获产品名称.SelectedIndexChanged += new System.EventHandler(this.cmb产品往来_SelectedIndexChanged);
             // 
             // lbl收获产品数量
             // 
             this.lbl收获产品数量.AutoSize = true;
             this.lbl收获产品数量.Location = new System.Drawing.Point(20, 58);
             this.lbl收获产品数量.Name = "lbl收获产品数量";
             this.lbl收获产品数量.Text = "收获产品数量";
             // 
             // txt收获产品数量
             // 
             this.txt收获产品数量.Location = new System.Drawing.Point(110, 55);
             this.txt收获产品数量.Name = "txt收获产品数量";
             this.txt收获产品数量.Size = new System.Drawing.Size(220, 21);
             this.txt收获产品数量.TabIndex = 1;
             // 
             // lbl出入库时间
             // 
             this.lbl出入库时间.AutoSize = true;
             this.lbl出入库时间.Location = new System.Drawing.Point(20, 93);
             this.lbl出入库时间.Name = "lbl出入库时间";
             this.lbl出入库时间.Text = "出入库时间";
             // 
             // txt制单日期
             // 
             this.txt制单日期.Location = new System.Drawing.Point(110, 90);
             this.txt制单日期.Name = "txt制单日期";
             this.txt制单日期.Size = new System.Drawing.Size(220, 21);
             this.txt制单日期.TabIndex = 2;
             // 
             // lbl备注
             // 
             this.lbl备注.AutoSize = true;
             this.lbl备注.Location = new System.Drawing.Point(20, 128);
             this.lbl备注.Name = "lbl备注";
             this.lbl备注.Text = "备注";
             // 
             // txt备注
             // 
             this.txt备注.Location = new System.Drawing.Point(110, 125);
             this.txt备注.Multiline = true;
             this.txt备注.Name = "txt备注";
             this.txt备注.Size = new System.Drawing.Size(220, 60);
             this.txt备注.TabIndex = 3;
             // 
             // txtID
             // 
             this.txtID.Location = new System.Drawing.Point(110, 195);
             this.txtID.Name = "txtID";
             this.txtID.Size = new System.Drawing.Size(50, 21);
             this.txtID.Visible = false;
             // 
             // pnl中间
             // 
             this.pnl中间.Controls.Add(this.lbl收获产品名称);
             this.pnl中间.Controls.Add(this.cmb收获产品名称);
             this.pnl中间.Controls.Add(this.lbl收获产品数量);
             this.pnl中间.Controls.Add(this.txt收获产品数量);
             this.pnl中间.Controls.Add(this.lbl出入库时间);
             this.pnl中间.Controls.Add(this.txt制单日期);
             this.pnl中间.Controls.Add(this.lbl备注);
             this.pnl中间.Controls.Add(this.txt备注);
             this.pnl中间.Controls.Add(this.txtID);
             this.pnl中间.Dock = System.Windows.Forms.DockStyle.Fill;
             this.pnl中间.Name = "pnl中间";
             // 
             // pnl分割线1
             // 
             this.pnl分割线1.BackColor = System.Drawing.Color.Gray;
             this.pnl分割线1.Dock = System.Windows.Forms.DockStyle.Bottom;
             this.pnl分割线1.Name = "pnl分割线1";
             this.pnl分割线1.Size = new System.Drawing.Size(360, 1);
             // 
             // btn确定
             // 
             this.btn确定.Location = new System.Drawing.Point(170, 10);
             this.btn确定.Name = "btn确定";
             this.btn确定.Size = new System.Drawing.Size(75, 25);
             this.btn确定.TabIndex = 4;
             this.btn确定.Text = "确定";
             this.btn确定.Click += new System.EventHandler(this.btn确定_Click);
             // 
             // btn取消
             // 
             this.btn取消.Location = new System.Drawing.Point(255, 10);
             this.btn取消.Name = "btn取消";
             this.btn取消.Size = new System.Drawing.Size(75, 25);
             this.btn取消.TabIndex = 5;
             this.btn取消.Text = "取消";
             this.btn取消.Click += new System.EventHandler(this.tbGB_Click);
             // 
             // pnl底部
             // 
             this.pnl底部.Controls.Add(this.btn确定);
             this.pnl底部.Controls.Add(this.btn取消);
             this.pnl底部.Dock = System.Windows.Forms.DockStyle.Bottom;
             this.pnl底部.Name = "pnl底部";
             this.pnl底部.Size = new System.Drawing.Size(360, 45);
             // 
             // frm产品收获记录详细窗体
             // 
             this.AcceptButton = this.btn确定;
             this.CancelButton = this.btn取消;
             this.ClientSize = new System.Drawing.Size(360, 280);
             this.Controls.Add(this.pnl中间);
             this.Controls.Add(this.pnl分割线1);
             this.Controls.Add(this.pnl底部);
             this.Name = "frm产品收获记录详细窗体";
             this.Text = "产品收获记录";
             this.Load += new System.EventHandler(this.frm产品收获记录详细窗体_Load);
             this.pnl中间.ResumeLayout(false);
             this.pnl中间.PerformLayout();
             this.pnl底部.ResumeLayout(false);
             this.ResumeLayout(false);
         }

         /// <summary>
         /// 确定
         /// </summary>
         private void btn确定_Click(object sender, EventArgs e)
         {
             if (!string.IsNullOrEmpty(this.TableName))
             {
                 MessageBox.Show(this.TableName);
                 return;
             }
             // Only the last failing check is reported, because each later failure overwrites the
             // message and control.
             Control c = ValidateControls(this);
             if (c != null)
             {
                 MessageBox.Show(this.errorMessage); c.Focus();
                 return;
             }
             // A failed save keeps the form open.
             if (!Commit()) return;
             // Tells other open views that products changed so they can reload.
             BRITEZA.UI.PubControls.InterFaceString.Update("AddProductions");
             this.DialogResult = DialogResult.OK;
             this.Close();
         }

         /// <summary>
         /// 校验输入数据是否正确
         /// </summary>
         /// <param name="c"></param>
         /// <returns></returns>
         private Control ValidateControls(Control c)
         {
             // Returns errorControl, so null means every check passed.
             this.errorMessage = null; this.errorControl = null;
             #region 校验各控件输入数据的正确性
             //收获产品名称
             if (cmb收获产品名称.SelectedValue.ToStr() == "-1")
             {
                 this.errorMessage = "收获产品名称请选择"; this.errorControl = cmb收获产品名称;
             }
             //收获产品数量  
             if (txt收获产品数量.Text.Trim().ToDecimal() <= 0)
             {
                 errorMessage = "收获产品数量必须大于零"; errorControl = txt收获产品数量;
             }
             //出入库时间             
             if (txt制单日期.Value == null)
             {
                 errorMessage = "出入库时间必需选择"; errorControl = txt制单日期;
             }
             #endregion
             return this.errorControl;
         }

         private void frm产品收获记录详细窗体_Load(object sender, EventArgs e)
         {
             this.cmb收获产品名称.DataSource = new zd_itemInfoBLL().GetComboboxSource("");
             ControlBindingList();
             BindHelper bindHelper = BindHelper.GetInstance();
             // Only existing records, with CurrentID above zero, are checked for use.
             if (this.CurrentID > 0)
             {
                 // TableName stores the used message; saving is refused while it is set.
                 this.TableName = bindHelper.CheckDataIsUsed((int)BRITEZA.Common.DataSelect.LBBH.产品收获记录, this.CurrentID) ? "产品收获记录已被使用，不能修改" : "";
             }
             // Only the message depends on the first if; the focus call runs on its own condition.
             if (!string.IsNullOrEmpty(this.errorMessage)) MessageBox.Show(this.errorMessage); if (this.errorControl != null) this.errorControl.Focus();
             // Commit sets the same Unchanged state after a successful save.
             biz产品收获记录.DataStatus = DataRowState.Unchanged;
             this.SetReadState();
             // Starts with no product chosen (-1) before an existing record's product is restored.
             this.cmb收获产品名称.SelectedValue = -1;
             // ID 0 is a new record, so focus starts on the product box.
             if (this.ID == 0)
                 cmb收获产品名称.Focus();
             else
             {
                 if (data != null)
                 {
                     // For an existing record, the product is restored from the bound model's
                     // productItemID.
                     this.cmb收获产品名称.SelectedValue = (data as BRITEZA.Model.zd_jtnc_gathering).productItemID;
                 }
             }
         }
         private void cmb产品往来_SelectedIndexChanged(object sender, EventArgs e)
         {
         }
         /// <summary>
         /// 覆盖父类GetData方法，把控件的数据保存到IData中。
         /// </summary>
         protected override iData GetData()
         {
             // This new model is kept only in the default branch, where the id from the lookup
             // grid is its only field set at this point.
             BRITEZA.Model.zd_jtnc_gathering model = new BRITEZA.Model.zd_jtnc_gathering();
             // Reuses the BLL's model when the binding source comes from the BLL; otherwise the id
             // is read from the lookup grid's current row.
             switch (this.DefaultBindingSource.DataSource.GetType().ToString())
             {
                 case "BRITEZA.BLL.zd_jtnc_gatheringBLL":
                     model = ((BRITEZA.BLL.zd_jtnc_gatheringBLL)this.DefaultBindingSource.DataSource).DataModel as BRITEZA.Model.zd_jtnc_gathering;
                     break;
                 default:
                     model.id = this.LookUpEditID.CurrentRow.Cells["id"].Value.ToInt32();
                     break;
             }
             if (model == null)
             {
                 // Returning null makes Commit return false, so the form stays open.
                 CommonFun.Msg("略过"); return null;
             }

             #region  各控件的数据保存到IData中

             // The product lookup is used below without a null check, so an unselected product
             // (-1) may throw.
             var sj = new zd_itemInfoBLL().GetModel(cmb收获产品名称.SelectedValue.ToInt32());
             // The product code comes from the combo box's selected row; type, item code and unit
             // come from the item record loaded just above.
             model.productItemCode = this.cmb收获产品名称.SelectedRowsJson<zd_itemInfo>().productCode;

             model.productItemID = cmb收获产品名称.SelectedValue.ToInt32();
             // With no product chosen (-1), the name is stored empty instead of the box text.
             model.productItemName = this.cmb收获产品名称.SelectedValue.ToStr() == "-1" ? "" : this.cmb收获产品名称.Text;
             model.productItemType = sj.itemType;
             model.productItemType_itemCode = sj.itemCode;
             model.unit = sj.shengChanDanWei;
             model.remark = txt备注.Text;
             model.Quantum = txt收获产品数量.Text.ToDecimal(4);
             model.gatheringDate = this.txt制单日期.Value;
             // -1 means the harvest is not linked to a planned harvest.
             model.planGatherId = -1;
             model.Isys = false;
             model.OperatorID = BRITEZA.Common.BaseText.CurrentUserID;
             model.Operator = BRITEZA.Common.BaseText.CurrentUserName;
             // The operation time is stored in UTC.
             model.OperationDate = BRITEZA.Common.BaseText.CurrentUtcTime;
             model.PrintCount = 0;
             #endregion
             // Writes the filled model back, so the BLL's DataModel matches what Commit saves.
             if (this.DefaultBindingSource.DataSource is BRITEZA.BLL.zd_jtnc_gatheringBLL)
                 ((BRITEZA.BLL.zd_jtnc_gatheringBLL)this.DefaultBindingSource.DataSource).DataModel = model;
             return model;
         }


         public override void LoadData(iData data)
         {
             base.LoadData(data);
             BRITEZA.Model.zd_jtnc_gathering model = data as BRITEZA.Model.zd_jtnc_gathering;
             if (model == null)
                 return;
             txtID.Text = model.id.ToString();
             // A zero quantity shows as an empty box, which validation rejects until a positive
             // value is typed.
             txt收获产品数量.Text = model.Quantum == 0 ? "" : model.Quantum.ToString();
             // An unset date (DateTime.MinValue) is shown as today.
             txt制单日期.Value = model.gatheringDate == DateTime.MinValue ? DateTime.Today : model.gatheringDate;
             txt备注.Text = model.remark;
         }

         /// <summary>
         /// Saves through the BLL the record GetData builds: a new one is added, an existing one updated.
         /// </summary>
         public override bool Commit()
         {
             BRITEZA.Model.zd_jtnc_gathering model = GetData() as BRITEZA.Model.zd_jtnc_gathering;
             if (model == null)
                 return false;
             // An id of 0 means a new record: Add returns the new id, which is stored on the
             // model.
             if (model.id == 0)
                 model.id = biz产品收获记录.Add(model);
             else if (!biz产品收获记录.Update(model))
                 return false;
             biz产品收获记录.DataStatus = DataRowState.Unchanged;
             _lastData = model;
             // Success needs a positive id; for example, an Add that returns 0 reports failure,
             // and btn确定_Click keeps the form open.
             return model.id > 0;
         }

         private void tbGB_Click(object sender, EventArgs e)
         {
             this.Close();
         }
     }
}
