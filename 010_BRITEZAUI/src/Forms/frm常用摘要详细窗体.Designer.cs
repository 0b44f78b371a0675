using Pub.Controls;
namespace BRITEZA.UI.Forms
{
    partial class frm常用摘要详细窗体
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.tbZYMC = new System.Windows.Forms.TextBox();
            this.btnQD = new System.Windows.Forms.Button();
            this.btnGB = new System.Windows.Forms.Button();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(38, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "摘要名称";
            // 
            // tbZYMC
            // 
            this.tbZYMC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbZYMC.ImeMode = System.Windows.Forms.ImeMode.On;
            this.tbZYMC.Location = new System.Drawing.Point(125, 39);
            this.tbZYMC.Name = "tbZYMC";
            this.tbZYMC.Size = new System.Drawing.Size(622, 23);
            this.tbZYMC.TabIndex = 1;
            this.tbZYMC.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // btnQD
            // 
            this.btnQD.Location = new System.Drawing.Point(581, 68);
            this.btnQD.Name = "btnQD";
            this.btnQD.Size = new System.Drawing.Size(77, 28);
            this.btnQD.TabIndex = 9;
            this.btnQD.Text = "确定";
            this.btnQD.UseVisualStyleBackColor = true;
            this.btnQD.Click += new System.EventHandler(this.btnQD_Click);
            // 
            // btnGB
            // 
            this.btnGB.Location = new System.Drawing.Point(670, 68);
            this.btnGB.Name = "btnGB";
            this.btnGB.Size = new System.Drawing.Size(77, 28);
            this.btnGB.TabIndex = 10;
            this.btnGB.Text = "关闭";
            this.btnGB.UseVisualStyleBackColor = true;
            this.btnGB.Click += new System.EventHandler(this.btnGB_Click);
            // 
            // txtCode
            // 
            this.txtCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCode.Location = new System.Drawing.Point(9, 68);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(47, 23);
            this.txtCode.TabIndex = 1;
            this.txtCode.Visible = false;
            this.txtCode.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // frm常用摘要详细窗体
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(852, 147);
            this.Controls.Add(this.btnGB);
            this.Controls.Add(this.btnQD);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.tbZYMC);
            this.Controls.Add(this.label1);
            this.Name = "frm常用摘要详细窗体";
            this.Text = "frm凭证摘要";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbZYMC;
        private System.Windows.Forms.Button btnQD;
        private System.Windows.Forms.Button btnGB;
        private System.Windows.Forms.TextBox txtCode;
    }
}
