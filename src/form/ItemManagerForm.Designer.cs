namespace DotNettyFrom.form
{
    partial class ItemManagerForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.dataGridViewItem = new System.Windows.Forms.DataGridView();
            this.BtnAddCmd = new System.Windows.Forms.Button();
            this.BtnDelSelectItem = new System.Windows.Forms.Button();
            this.BtnRefresh = new System.Windows.Forms.Button();
            this.BtnReset = new System.Windows.Forms.Button();
            this.BtnImportExcel = new System.Windows.Forms.Button();
            this.BtnClearAll = new System.Windows.Forms.Button();
            this.CbFindType = new System.Windows.Forms.ComboBox();
            this.BtnClose = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.TBInputFind = new System.Windows.Forms.TextBox();
            this.BtnFind = new System.Windows.Forms.Button();
            this.RtbLogInfo = new System.Windows.Forms.RichTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewItem)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewItem
            // 
            this.dataGridViewItem.AllowUserToAddRows = false;
            this.dataGridViewItem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewItem.Location = new System.Drawing.Point(14, 158);
            this.dataGridViewItem.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dataGridViewItem.MultiSelect = false;
            this.dataGridViewItem.Name = "dataGridViewItem";
            this.dataGridViewItem.ReadOnly = true;
            this.dataGridViewItem.RowTemplate.Height = 23;
            this.dataGridViewItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewItem.Size = new System.Drawing.Size(1211, 554);
            this.dataGridViewItem.TabIndex = 0;
            this.dataGridViewItem.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewItem_CellMouseClick);
            this.dataGridViewItem.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewItem_CellMouseDoubleClick);
            // 
            // BtnAddCmd
            // 
            this.BtnAddCmd.Location = new System.Drawing.Point(12, 35);
            this.BtnAddCmd.Name = "BtnAddCmd";
            this.BtnAddCmd.Size = new System.Drawing.Size(75, 28);
            this.BtnAddCmd.TabIndex = 1;
            this.BtnAddCmd.Text = "添加指令";
            this.BtnAddCmd.UseVisualStyleBackColor = true;
            this.BtnAddCmd.Click += new System.EventHandler(this.BtnAddCmd_Click);
            // 
            // BtnDelSelectItem
            // 
            this.BtnDelSelectItem.Location = new System.Drawing.Point(93, 35);
            this.BtnDelSelectItem.Name = "BtnDelSelectItem";
            this.BtnDelSelectItem.Size = new System.Drawing.Size(75, 28);
            this.BtnDelSelectItem.TabIndex = 1;
            this.BtnDelSelectItem.Text = "删除选中";
            this.BtnDelSelectItem.UseVisualStyleBackColor = true;
            this.BtnDelSelectItem.Click += new System.EventHandler(this.BtnDelSelectItem_Click);
            // 
            // BtnRefresh
            // 
            this.BtnRefresh.Location = new System.Drawing.Point(174, 35);
            this.BtnRefresh.Name = "BtnRefresh";
            this.BtnRefresh.Size = new System.Drawing.Size(75, 28);
            this.BtnRefresh.TabIndex = 1;
            this.BtnRefresh.Text = "刷新数据";
            this.BtnRefresh.UseVisualStyleBackColor = true;
            this.BtnRefresh.Click += new System.EventHandler(this.BtnRefresh_Click);
            // 
            // BtnReset
            // 
            this.BtnReset.Location = new System.Drawing.Point(255, 35);
            this.BtnReset.Name = "BtnReset";
            this.BtnReset.Size = new System.Drawing.Size(107, 28);
            this.BtnReset.TabIndex = 1;
            this.BtnReset.Text = "重置用户数据";
            this.BtnReset.UseVisualStyleBackColor = true;
            this.BtnReset.Click += new System.EventHandler(this.BtnReset_Click);
            // 
            // BtnImportExcel
            // 
            this.BtnImportExcel.Location = new System.Drawing.Point(368, 35);
            this.BtnImportExcel.Name = "BtnImportExcel";
            this.BtnImportExcel.Size = new System.Drawing.Size(107, 28);
            this.BtnImportExcel.TabIndex = 1;
            this.BtnImportExcel.Text = "从Excel导入";
            this.BtnImportExcel.UseVisualStyleBackColor = true;
            this.BtnImportExcel.Click += new System.EventHandler(this.BtnImportExcel_Click);
            // 
            // BtnClearAll
            // 
            this.BtnClearAll.Location = new System.Drawing.Point(481, 35);
            this.BtnClearAll.Name = "BtnClearAll";
            this.BtnClearAll.Size = new System.Drawing.Size(75, 28);
            this.BtnClearAll.TabIndex = 1;
            this.BtnClearAll.Text = "清空数据";
            this.BtnClearAll.UseVisualStyleBackColor = true;
            this.BtnClearAll.Click += new System.EventHandler(this.BtnClearAll_Click);
            // 
            // CbFindType
            // 
            this.CbFindType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbFindType.FormattingEnabled = true;
            this.CbFindType.Items.AddRange(new object[] {
            "ID-10进制",
            "ID-16进制",
            "名字-IDInfo",
            "描述-Desp"});
            this.CbFindType.Location = new System.Drawing.Point(705, 35);
            this.CbFindType.Name = "CbFindType";
            this.CbFindType.Size = new System.Drawing.Size(89, 25);
            this.CbFindType.TabIndex = 2;
            // 
            // BtnClose
            // 
            this.BtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnClose.Location = new System.Drawing.Point(562, 35);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(75, 28);
            this.BtnClose.TabIndex = 1;
            this.BtnClose.Text = "关闭";
            this.BtnClose.UseVisualStyleBackColor = true;
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(643, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 17);
            this.label1.TabIndex = 3;
            this.label1.Text = "查找类型";
            // 
            // TBInputFind
            // 
            this.TBInputFind.Location = new System.Drawing.Point(800, 35);
            this.TBInputFind.Name = "TBInputFind";
            this.TBInputFind.Size = new System.Drawing.Size(265, 23);
            this.TBInputFind.TabIndex = 4;
            // 
            // BtnFind
            // 
            this.BtnFind.Location = new System.Drawing.Point(1071, 35);
            this.BtnFind.Name = "BtnFind";
            this.BtnFind.Size = new System.Drawing.Size(75, 28);
            this.BtnFind.TabIndex = 1;
            this.BtnFind.Text = "查找数据";
            this.BtnFind.UseVisualStyleBackColor = true;
            this.BtnFind.Click += new System.EventHandler(this.BtnFind_Click);
            // 
            // RtbLogInfo
            // 
            this.RtbLogInfo.Location = new System.Drawing.Point(14, 64);
            this.RtbLogInfo.Name = "RtbLogInfo";
            this.RtbLogInfo.ReadOnly = true;
            this.RtbLogInfo.Size = new System.Drawing.Size(1136, 87);
            this.RtbLogInfo.TabIndex = 5;
            this.RtbLogInfo.Text = "";
            // 
            // ItemManagerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnClose;
            this.ClientSize = new System.Drawing.Size(1239, 729);
            this.Controls.Add(this.RtbLogInfo);
            this.Controls.Add(this.TBInputFind);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CbFindType);
            this.Controls.Add(this.BtnFind);
            this.Controls.Add(this.BtnClose);
            this.Controls.Add(this.BtnClearAll);
            this.Controls.Add(this.BtnImportExcel);
            this.Controls.Add(this.BtnReset);
            this.Controls.Add(this.BtnRefresh);
            this.Controls.Add(this.BtnDelSelectItem);
            this.Controls.Add(this.BtnAddCmd);
            this.Controls.Add(this.dataGridViewItem);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ItemManagerForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ItemManagerForm";
            this.Load += new System.EventHandler(this.ItemManagerForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewItem)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridViewItem;
        private System.Windows.Forms.Button BtnAddCmd;
        private System.Windows.Forms.Button BtnDelSelectItem;
        private System.Windows.Forms.Button BtnRefresh;
        private System.Windows.Forms.Button BtnReset;
        private System.Windows.Forms.Button BtnImportExcel;
        private System.Windows.Forms.Button BtnClearAll;
        private System.Windows.Forms.ComboBox CbFindType;
        private System.Windows.Forms.Button BtnClose;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TBInputFind;
        private System.Windows.Forms.Button BtnFind;
        private System.Windows.Forms.RichTextBox RtbLogInfo;
    }
}
