namespace DotNettyFrom.dialog
{
    partial class HeartBeatTime
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown ReaderIdleTimeSeconds;
        private System.Windows.Forms.NumericUpDown WriterIdleTimeSeconds;
        private System.Windows.Forms.NumericUpDown AllIdleTimeSeconds;
        private System.Windows.Forms.Button buttonCancle;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.TextBox textBox1;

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
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            ReaderIdleTimeSeconds = new System.Windows.Forms.NumericUpDown();
            WriterIdleTimeSeconds = new System.Windows.Forms.NumericUpDown();
            AllIdleTimeSeconds = new System.Windows.Forms.NumericUpDown();
            buttonCancle = new System.Windows.Forms.Button();
            buttonOk = new System.Windows.Forms.Button();
            textBox1 = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)ReaderIdleTimeSeconds).BeginInit();
            ((System.ComponentModel.ISupportInitialize)WriterIdleTimeSeconds).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AllIdleTimeSeconds).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(60, 40);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(104, 17);
            label1.TabIndex = 0;
            label1.Text = "读空闲时间(秒)";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(60, 90);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(104, 17);
            label2.TabIndex = 1;
            label2.Text = "写空闲时间(秒)";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(60, 140);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(116, 17);
            label3.TabIndex = 1;
            label3.Text = "读写空闲时间(秒)";
            // 
            // ReaderIdleTimeSeconds
            // 
            ReaderIdleTimeSeconds.Location = new System.Drawing.Point(190, 38);
            ReaderIdleTimeSeconds.Maximum = new decimal(new int[] { 86400, 0, 0, 0 });
            ReaderIdleTimeSeconds.Name = "ReaderIdleTimeSeconds";
            ReaderIdleTimeSeconds.Size = new System.Drawing.Size(120, 23);
            ReaderIdleTimeSeconds.TabIndex = 2;
            // 
            // WriterIdleTimeSeconds
            // 
            WriterIdleTimeSeconds.Location = new System.Drawing.Point(190, 88);
            WriterIdleTimeSeconds.Maximum = new decimal(new int[] { 86400, 0, 0, 0 });
            WriterIdleTimeSeconds.Name = "WriterIdleTimeSeconds";
            WriterIdleTimeSeconds.Size = new System.Drawing.Size(120, 23);
            WriterIdleTimeSeconds.TabIndex = 2;
            // 
            // AllIdleTimeSeconds
            // 
            AllIdleTimeSeconds.Location = new System.Drawing.Point(190, 138);
            AllIdleTimeSeconds.Maximum = new decimal(new int[] { 86400, 0, 0, 0 });
            AllIdleTimeSeconds.Name = "AllIdleTimeSeconds";
            AllIdleTimeSeconds.Size = new System.Drawing.Size(120, 23);
            AllIdleTimeSeconds.TabIndex = 2;
            // 
            // buttonCancle
            // 
            buttonCancle.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            buttonCancle.Location = new System.Drawing.Point(72, 200);
            buttonCancle.Name = "buttonCancle";
            buttonCancle.Size = new System.Drawing.Size(75, 28);
            buttonCancle.TabIndex = 3;
            buttonCancle.Text = "取消";
            buttonCancle.UseVisualStyleBackColor = true;
            // 
            // buttonOk
            // 
            buttonOk.Location = new System.Drawing.Point(235, 200);
            buttonOk.Name = "buttonOk";
            buttonOk.Size = new System.Drawing.Size(75, 28);
            buttonOk.TabIndex = 3;
            buttonOk.Text = "确定";
            buttonOk.UseVisualStyleBackColor = true;
            buttonOk.Click += buttonOk_Click;
            // 
            // textBox1
            // 
            textBox1.Location = new System.Drawing.Point(60, 250);
            textBox1.Name = "textBox1";
            textBox1.ReadOnly = true;
            textBox1.Size = new System.Drawing.Size(264, 23);
            textBox1.TabIndex = 4;
            textBox1.Text = "下次连接生效";
            textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // HeartBeatTime
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = buttonCancle;
            ClientSize = new System.Drawing.Size(384, 300);
            Controls.Add(textBox1);
            Controls.Add(buttonOk);
            Controls.Add(buttonCancle);
            Controls.Add(AllIdleTimeSeconds);
            Controls.Add(WriterIdleTimeSeconds);
            Controls.Add(ReaderIdleTimeSeconds);
            Controls.Add(label3);
            Controls.Add(label2);
            Controls.Add(label1);
            Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "HeartBeatTime";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "心跳配置";
            Load += HeartBeatTime_Load;
            ((System.ComponentModel.ISupportInitialize)ReaderIdleTimeSeconds).EndInit();
            ((System.ComponentModel.ISupportInitialize)WriterIdleTimeSeconds).EndInit();
            ((System.ComponentModel.ISupportInitialize)AllIdleTimeSeconds).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
