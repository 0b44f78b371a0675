/*
 * Edits one voucher abstract, a single summary text. LoadData keeps the passed record as BaseData
 * and shows its text, or flags a new entry when given null. Commit validates, builds a fresh
 * VoucherAbstract through GetData, overwrites its CheckStateId from BaseText.WindowState, then
 * inserts when Exiting is false or updates otherwise. It closes and passes the object back only
 * when the store reports success.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Pub.Core.Interfaces;
using BRITEZA.BLL;
using Pub.Controls;
using BRITEZA.Model;

namespace BRITEZA.UI.Forms
{
    public partial class frm常用摘要详细窗体 : BaseFormDetail
    {
        public frm常用摘要详细窗体()
        {
            InitializeComponent();
            // Starts false; LoadData turns it on only for a new entry.
            this.IsModifyCode = false;
            this.ValidateControl.ControlValidating += SetControlValidating;

        }

        private void btnQD_Click(object sender, EventArgs e)
        {
            this.Commit();
        }

        private void btnGB_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        #region 管理对象、加载对象、获得数据包
        public override bool Commit()
        {
            // If validation fails, nothing is built or saved and false is returned.
            if (this.ValidateData())
            {
                VoucherAbstract data = this.GetData() as VoucherAbstract;
                int groupId = 1;
                // This replaces whatever CheckStateId GetData chose: a state of 0 gives 0, any
                // other state gives 1.
                int state = BaseText.WindowState;
                if (state == 0)
                {
                    data.CheckStateId = 0;
                }
                else
                {
                    data.CheckStateId = 1;
                    

                }
        
                if (!this.Exiting)
                {
                    // Only the insert path sets GroupId; the edit path sends the object without
                    // touching it.
                    data.GroupId = groupId;
                    // The returned key becomes the id. The form closes only for a positive key,
                    // yet true is returned either way.
                    int abstractCode = CommonDALManage.AddDataReturnKey(data);
                    data.id = abstractCode;
                    if (abstractCode > 0)
                    {

                        this.Close(data);
                    }
                    return true;
                }
                else
                {
                    bool b = CommonDALManage.EditDataNew(data);
                    if (b)
                    {

                        this.Close(data);
                    }
                    // Returns the edit result, so a failed update leaves the form open and reports
                    // false.
                    return b;
                }
            }
            else
            {
                return false;
            }
        }
        public override void LoadData(iData data)
        {
            if (data == null)
            {
                this.IsModifyCode = true;

            }
            else
            {
                this.BaseData = data;
                VoucherAbstract voucherAbstract = data as VoucherAbstract;

                tbZYMC.Text = voucherAbstract.摘要内容;

                // An existing record's code box is locked.
                this.txtCode.Enabled = false;
            }
        }

        protected override iData GetData()
        {
            VoucherAbstract data = new VoucherAbstract();
            // New entries carry id 0; edits reuse the loaded record's id so the update targets
            // that record.
            data.id = this.BaseData == null ? 0 : ((VoucherAbstract)this.BaseData).id;
            data.摘要内容 = this.tbZYMC.Text.Trim();
            // Opened as a dialog the form has no parent form; the state then comes from BaseText in Commit.
            if (this.ParentForm is BaseTextMDI && ((BaseTextMDI)this.ParentForm).windowState == 0)
            {
                data.CheckStateId = 0;
            }
            else
            {
                data.CheckStateId = 1;
            }

            return data;
        }
        #endregion

        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }
    }
}
