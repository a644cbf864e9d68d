namespace DotNettyFrom.dialog
{
    partial class HistoryDialog
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.DataGridView dataGridViewHis;
        private System.Windows.Forms.Button buttonChoose;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Button buttonClear;
        private System.Windows.Forms.Button buttonClose;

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
            dataGridViewHis = new System.Windows.Forms.DataGridView();
            buttonChoose = new System.Windows.Forms.Button();
            buttonDelete = new System.Windows.Forms.Button();
            buttonClear = new System.Windows.Forms.Button();
            buttonClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)dataGridViewHis).BeginInit();
            SuspendLayout();
            // 
            // dataGridViewHis
            // 
            dataGridViewHis.AllowUserToAddRows = false;
            dataGridViewHis.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dataGridViewHis.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewHis.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewHis.Location = new System.Drawing.Point(12, 45);
            dataGridViewHis.MultiSelect = false;
            dataGridViewHis.Name = "dataGridViewHis";
            dataGridViewHis.ReadOnly = true;
            dataGridViewHis.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dataGridViewHis.Size = new System.Drawing.Size(560, 344);
            dataGridViewHis.TabIndex = 0;
            dataGridViewHis.CellMouseDoubleClick += dataGridViewHis_CellMouseDoubleClick;
            // 
            // buttonChoose
            // 
            buttonChoose.Location = new System.Drawing.Point(12, 12);
            buttonChoose.Name = "buttonChoose";
            buttonChoose.Size = new System.Drawing.Size(75, 28);
            buttonChoose.TabIndex = 1;
            buttonChoose.Text = "选择";
            buttonChoose.UseVisualStyleBackColor = true;
            buttonChoose.Click += buttonChoose_Click;
            // 
            // buttonDelete
            // 
            buttonDelete.Location = new System.Drawing.Point(93, 12);
            buttonDelete.Name = "buttonDelete";
            buttonDelete.Size = new System.Drawing.Size(75, 28);
            buttonDelete.TabIndex = 1;
            buttonDelete.Text = "删除";
            buttonDelete.UseVisualStyleBackColor = true;
            buttonDelete.Click += buttonDelete_Click;
            // 
            // buttonClear
            // 
            buttonClear.Location = new System.Drawing.Point(174, 12);
            buttonClear.Name = "buttonClear";
            buttonClear.Size = new System.Drawing.Size(75, 28);
            buttonClear.TabIndex = 1;
            buttonClear.Text = "清空";
            buttonClear.UseVisualStyleBackColor = true;
            buttonClear.Click += buttonClear_Click;
            // 
            // buttonClose
            // 
            buttonClose.Location = new System.Drawing.Point(255, 12);
            buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            buttonClose.Name = "buttonClose";
            buttonClose.Size = new System.Drawing.Size(75, 28);
            buttonClose.TabIndex = 1;
            buttonClose.Text = "关闭";
            buttonClose.UseVisualStyleBackColor = true;
            // 
            // HistoryDialog
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = buttonClose;
            ClientSize = new System.Drawing.Size(584, 401);
            Controls.Add(buttonClose);
            Controls.Add(buttonClear);
            Controls.Add(buttonDelete);
            Controls.Add(buttonChoose);
            Controls.Add(dataGridViewHis);
            Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "HistoryDialog";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "历史记录";
            Load += HistoryDialog_Load;
            ((System.ComponentModel.ISupportInitialize)dataGridViewHis).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
