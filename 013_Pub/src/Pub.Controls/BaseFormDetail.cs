using System;
using System.Data;
using System.Windows.Forms;
using Pub.Core.BaseClass;
using Pub.Core.Enums;
using Pub.Core.Interfaces;

namespace Pub.Controls
{
    /// <summary>
    /// A detail form: shows one record (LoadData), builds it from its controls (GetData) and, asked to
    /// save, checks it (Commit) and inserts or updates it through the list's data provider.
    /// </summary>
    public class BaseFormDetail : Form
    {
        /// <summary>The record the form was opened on.</summary>
        protected iData _currentData;

        /// <summary>The record last saved.</summary>
        protected iData _lastData;

        protected bool bl是否保存;

        /// <summary>A reset button of the detail forms; hidden unless a form shows it.</summary>
        public Button btn重置;

        public BaseFormDetail()
        {
            Operation = new Operation();
            ValidateControl = new ValidateControl();
            StartPosition = FormStartPosition.CenterParent;
            btn重置 = new Button { Name = "btn重置", Text = "重置", Visible = false };
            Controls.Add(btn重置);
        }

        /// <summary>The record shown, as the detail forms read it.</summary>
        protected iData data
        {
            get { return _currentData; }
            set { _currentData = value; }
        }

        /// <summary>This form as its record's holder (MyData.EntityPrimaryKey).</summary>
        protected BaseFormDetail MyData
        {
            get { return this; }
        }

        /// <summary>The key of the record shown (its Identity), null for a new one.</summary>
        public object EntityPrimaryKey
        {
            get { return _currentData == null ? null : _currentData.Identity; }
        }

        /// <summary>The provider the record is saved through.</summary>
        public IDataManage DataManage { get; set; }

        /// <summary>True when the record exists already (an edit), false for a new one.</summary>
        public bool Exiting { get; set; }

        public bool Edit { get; set; }

        public Operation Operation { get; set; }

        public EPerForm PerFormName { get; set; }

        /// <summary>Whether the record's code may be changed (a new record).</summary>
        public bool IsModifyCode { get; set; }

        /// <summary>The validation ValidateData runs.</summary>
        public ValidateControl ValidateControl { get; private set; }

        /// <summary>Runs the validation; true when the entries are complete.</summary>
        public bool ValidateData()
        {
            return ValidateControl.Validate(this);
        }

        /// <summary>The validation of the form's required entries: a visible, editable text box left empty cancels.</summary>
        protected void SetControlValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Control empty = ValidateRequiredControls(Controls);
            if (empty != null)
            {
                e.Cancel = true;
                UtilityMessageBox.ShowInformationMessageBox("请填写完整的信息！");
                empty.Focus();
            }
        }

        /// <summary>The first visible, editable text box left empty, or null.</summary>
        public Control ValidateRequiredControls(Control.ControlCollection controls)
        {
            foreach (Control c in controls)
            {
                TextBox box = c as TextBox;
                if (box != null && box.Visible && box.Enabled && !box.ReadOnly && box.Text.Trim() == "")
                    return box;
                Control inner = ValidateRequiredControls(c.Controls);
                if (inner != null)
                    return inner;
            }
            return null;
        }

        /// <summary>The binding source of the record (a BLL's, whose DataSource holds the record as DataModel).</summary>
        public BindingSource DefaultBindingSource { get; set; }

        /// <summary>The grid of the list the form was opened from (its current row is the record's).</summary>
        public DataGridView LookUpEditID { get; set; }

        /// <summary>The key of the record shown; 0 for a new one.</summary>
        public int CurrentID
        {
            get { return _currentData == null || _currentData.Identity == null ? 0 : Convert.ToInt32(_currentData.Identity); }
        }

        /// <summary>The key of the record shown (CurrentID).</summary>
        public int ID
        {
            get { return CurrentID; }
        }

        /// <summary>Hands the record shown to the holder of the binding source (its DataModel), which GetData then fills.</summary>
        protected void ControlBindingList()
        {
            object holder = DefaultBindingSource == null ? null : DefaultBindingSource.DataSource;
            System.Reflection.PropertyInfo model = holder == null ? null : holder.GetType().GetProperty("DataModel");
            if (model != null && model.CanWrite)
                model.SetValue(holder, _currentData, null);
        }

        /// <summary>An existing record opened to look at only (not Edit) shows its entries read-only.</summary>
        protected void SetReadState()
        {
            SetReadOnly(Controls, Exiting && !Edit);
        }

        private static void SetReadOnly(Control.ControlCollection controls, bool readOnly)
        {
            foreach (Control c in controls)
            {
                if (c is TextBoxBase)
                    ((TextBoxBase)c).ReadOnly = readOnly;
                else if (c is ComboBox || c is DateTimePicker)
                    c.Enabled = !readOnly;
                SetReadOnly(c.Controls, readOnly);
            }
        }

        /// <summary>The record the form shows.</summary>
        public iData BaseData
        {
            get { return _currentData; }
            set { _currentData = value; }
        }

        /// <summary>The record saved by the form (after it closed with OK).</summary>
        public iData LastData
        {
            get { return _lastData; }
        }

        /// <summary>Checks the entries; false stops the save.</summary>
        public virtual bool Commit()
        {
            return true;
        }

        /// <summary>Shows the record.</summary>
        public virtual void LoadData(iData data)
        {
            _currentData = data;
            DBTable table = data as DBTable;
            if (table != null && table.Table.Rows.Count > 0)
                Show(Controls, table.Table.Rows[0]);
        }

        /// <summary>A record held as a table row shows in the controls named txt + its column.</summary>
        private static void Show(Control.ControlCollection controls, DataRow row)
        {
            foreach (Control c in controls)
            {
                string column = c.Name.StartsWith("txt") ? c.Name.Substring(3) : null;
                if (column != null && row.Table.Columns.Contains(column) && row[column] != DBNull.Value)
                {
                    if (c is DateTimePicker)
                        ((DateTimePicker)c).Value = Convert.ToDateTime(row[column]);
                    else
                        c.Text = Convert.ToString(row[column]);
                }
                Show(c.Controls, row);
            }
        }

        /// <summary>The record as the controls hold it.</summary>
        protected virtual iData GetData()
        {
            return _currentData;
        }

        /// <summary>After the form's own Load handlers, shows the record it was opened on.</summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            LoadData(_currentData);
        }

        /// <summary>Runs the action named by PerFormName; 保存: Commit, GetData, insert or update, close.</summary>
        public void ProcessData()
        {
            if (PerFormName != EPerForm.保存 || !Commit())
                return;
            iData data = GetData();
            if (data == null || DataManage == null)
                return;
            bool ok = Exiting ? DataManage.UpdateData(data) : DataManage.InsertData(data);
            if (ok)
            {
                bl是否保存 = true;
                Close(data);
            }
            else
                UtilityMessageBox.ShowInformationMessageBox("保存失败！");
        }

        /// <summary>Shows an empty entry: clears the text boxes.</summary>
        protected void FillEntity()
        {
            Fill(Controls);
        }

        private static void Fill(Control.ControlCollection controls)
        {
            foreach (Control c in controls)
            {
                if (c is TextBoxBase)
                    c.Text = "";
                Fill(c.Controls);
            }
        }

        /// <summary>Closes the form with OK, the record saved.</summary>
        public void Close(iData data)
        {
            _lastData = data;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
