namespace DotNettyFrom.form
{
    partial class ItemEditorForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TbIndex;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TbIdInfo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox TbLen;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox TbMode;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox TbDesp;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox TbDefaultValue;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox TbUserValue;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox TbRemark;
        private System.Windows.Forms.Button buttonCancle;
        private System.Windows.Forms.Button buttonOk;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            label1 = new System.Windows.Forms.Label();
            TbIndex = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            TbIdInfo = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            TbLen = new System.Windows.Forms.TextBox();
            label4 = new System.Windows.Forms.Label();
            TbMode = new System.Windows.Forms.TextBox();
            label5 = new System.Windows.Forms.Label();
            TbDesp = new System.Windows.Forms.TextBox();
            label6 = new System.Windows.Forms.Label();
            TbDefaultValue = new System.Windows.Forms.TextBox();
            label7 = new System.Windows.Forms.Label();
            TbUserValue = new System.Windows.Forms.TextBox();
            label8 = new System.Windows.Forms.Label();
            TbRemark = new System.Windows.Forms.TextBox();
            buttonCancle = new System.Windows.Forms.Button();
            buttonOk = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(40, 27);
            label1.Name = "label1";
            label1.TabIndex = 0;
            label1.Text = "Index";
            // 
            // TbIndex
            // 
            TbIndex.Location = new System.Drawing.Point(140, 24);
            TbIndex.Name = "TbIndex";
            TbIndex.Size = new System.Drawing.Size(300, 23);
            TbIndex.TabIndex = 1;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(40, 67);
            label2.Name = "label2";
            label2.TabIndex = 2;
            label2.Text = "名字-IDInfo";
            // 
            // TbIdInfo
            // 
            TbIdInfo.Location = new System.Drawing.Point(140, 64);
            TbIdInfo.Name = "TbIdInfo";
            TbIdInfo.Size = new System.Drawing.Size(300, 23);
            TbIdInfo.TabIndex = 3;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(40, 107);
            label3.Name = "label3";
            label3.TabIndex = 4;
            label3.Text = "长度";
            // 
            // TbLen
            // 
            TbLen.Location = new System.Drawing.Point(140, 104);
            TbLen.Name = "TbLen";
            TbLen.Size = new System.Drawing.Size(300, 23);
            TbLen.TabIndex = 5;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(40, 147);
            label4.Name = "label4";
            label4.TabIndex = 6;
            label4.Text = "模式(R/W)";
            // 
            // TbMode
            // 
            TbMode.Location = new System.Drawing.Point(140, 144);
            TbMode.Name = "TbMode";
            TbMode.Size = new System.Drawing.Size(300, 23);
            TbMode.TabIndex = 7;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(40, 187);
            label5.Name = "label5";
            label5.TabIndex = 8;
            label5.Text = "描述";
            // 
            // TbDesp
            // 
            TbDesp.Location = new System.Drawing.Point(140, 184);
            TbDesp.Name = "TbDesp";
            TbDesp.Size = new System.Drawing.Size(300, 23);
            TbDesp.TabIndex = 9;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(40, 227);
            label6.Name = "label6";
            label6.TabIndex = 10;
            label6.Text = "默认值";
            // 
            // TbDefaultValue
            // 
            TbDefaultValue.Location = new System.Drawing.Point(140, 224);
            TbDefaultValue.Name = "TbDefaultValue";
            TbDefaultValue.Size = new System.Drawing.Size(300, 23);
            TbDefaultValue.TabIndex = 11;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(40, 267);
            label7.Name = "label7";
            label7.TabIndex = 12;
            label7.Text = "用户值";
            // 
            // TbUserValue
            // 
            TbUserValue.Location = new System.Drawing.Point(140, 264);
            TbUserValue.Name = "TbUserValue";
            TbUserValue.Size = new System.Drawing.Size(300, 23);
            TbUserValue.TabIndex = 13;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(40, 307);
            label8.Name = "label8";
            label8.TabIndex = 14;
            label8.Text = "备注";
            // 
            // TbRemark
            // 
            TbRemark.Location = new System.Drawing.Point(140, 304);
            TbRemark.Name = "TbRemark";
            TbRemark.Size = new System.Drawing.Size(300, 23);
            TbRemark.TabIndex = 15;
            // 
            // buttonCancle
            // 
            buttonCancle.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            buttonCancle.Location = new System.Drawing.Point(140, 352);
            buttonCancle.Name = "buttonCancle";
            buttonCancle.Size = new System.Drawing.Size(75, 28);
            buttonCancle.TabIndex = 17;
            buttonCancle.Text = "取消";
            buttonCancle.UseVisualStyleBackColor = true;
            // 
            // buttonOk
            // 
            buttonOk.Location = new System.Drawing.Point(365, 352);
            buttonOk.Name = "buttonOk";
            buttonOk.Size = new System.Drawing.Size(75, 28);
            buttonOk.TabIndex = 16;
            buttonOk.Text = "确定";
            buttonOk.UseVisualStyleBackColor = true;
            buttonOk.Click += buttonOk_Click;
            // 
            // ItemEditorForm
            // 
            AcceptButton = buttonOk;
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = buttonCancle;
            ClientSize = new System.Drawing.Size(484, 401);
            Controls.Add(buttonOk);
            Controls.Add(buttonCancle);
            Controls.Add(TbIndex);
            Controls.Add(label1);
            Controls.Add(TbIdInfo);
            Controls.Add(label2);
            Controls.Add(TbLen);
            Controls.Add(label3);
            Controls.Add(TbMode);
            Controls.Add(label4);
            Controls.Add(TbDesp);
            Controls.Add(label5);
            Controls.Add(TbDefaultValue);
            Controls.Add(label6);
            Controls.Add(TbUserValue);
            Controls.Add(label7);
            Controls.Add(TbRemark);
            Controls.Add(label8);
            Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ItemEditorForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "ItemEditorForm";
            Load += ItemEditorForm_Load;
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
