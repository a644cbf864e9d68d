namespace DotNettyFrom.dialog
{
    partial class TcpPkgConfigDialog
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown LengthFieldOffset;
        private System.Windows.Forms.NumericUpDown LengthFieldLength;
        private System.Windows.Forms.NumericUpDown LengthAdjustment;
        private System.Windows.Forms.Button buttonCancle;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.NumericUpDown InitialBytesToStrip;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button buttonDtu;
        private System.Windows.Forms.Button buttonWater2;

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
            LengthFieldOffset = new System.Windows.Forms.NumericUpDown();
            LengthFieldLength = new System.Windows.Forms.NumericUpDown();
            LengthAdjustment = new System.Windows.Forms.NumericUpDown();
            buttonCancle = new System.Windows.Forms.Button();
            buttonOk = new System.Windows.Forms.Button();
            textBox1 = new System.Windows.Forms.TextBox();
            InitialBytesToStrip = new System.Windows.Forms.NumericUpDown();
            label4 = new System.Windows.Forms.Label();
            buttonDtu = new System.Windows.Forms.Button();
            buttonWater2 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)LengthFieldOffset).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LengthFieldLength).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LengthAdjustment).BeginInit();
            ((System.ComponentModel.ISupportInitialize)InitialBytesToStrip).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(89, 124);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(109, 17);
            label1.TabIndex = 0;
            label1.Text = "LengthFieldOffset";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(89, 188);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(117, 17);
            label2.TabIndex = 1;
            label2.Text = "LengthFieldLength ";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(89, 241);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(112, 17);
            label3.TabIndex = 1;
            label3.Text = "LengthAdjustment";
            // 
            // LengthFieldOffset
            // 
            LengthFieldOffset.Location = new System.Drawing.Point(210, 124);
            LengthFieldOffset.Name = "LengthFieldOffset";
            LengthFieldOffset.Size = new System.Drawing.Size(120, 23);
            LengthFieldOffset.TabIndex = 2;
            // 
            // LengthFieldLength
            // 
            LengthFieldLength.Location = new System.Drawing.Point(210, 186);
            LengthFieldLength.Name = "LengthFieldLength";
            LengthFieldLength.Size = new System.Drawing.Size(120, 23);
            LengthFieldLength.TabIndex = 2;
            // 
            // LengthAdjustment
            // 
            LengthAdjustment.Location = new System.Drawing.Point(210, 235);
            LengthAdjustment.Name = "LengthAdjustment";
            LengthAdjustment.Size = new System.Drawing.Size(120, 23);
            LengthAdjustment.TabIndex = 2;
            // 
            // buttonCancle
            // 
            buttonCancle.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            buttonCancle.Location = new System.Drawing.Point(92, 345);
            buttonCancle.Name = "buttonCancle";
            buttonCancle.Size = new System.Drawing.Size(75, 23);
            buttonCancle.TabIndex = 3;
            buttonCancle.Text = "取消";
            buttonCancle.UseVisualStyleBackColor = true;
            // 
            // buttonOk
            // 
            buttonOk.Location = new System.Drawing.Point(255, 345);
            buttonOk.Name = "buttonOk";
            buttonOk.Size = new System.Drawing.Size(75, 23);
            buttonOk.TabIndex = 3;
            buttonOk.Text = "确定";
            buttonOk.UseVisualStyleBackColor = true;
            buttonOk.Click += buttonOk_Click;
            // 
            // textBox1
            // 
            textBox1.Location = new System.Drawing.Point(80, 419);
            textBox1.Name = "textBox1";
            textBox1.ReadOnly = true;
            textBox1.Size = new System.Drawing.Size(264, 23);
            textBox1.TabIndex = 4;
            textBox1.Text = "下次连接生效";
            textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // InitialBytesToStrip
            // 
            InitialBytesToStrip.Location = new System.Drawing.Point(210, 296);
            InitialBytesToStrip.Name = "InitialBytesToStrip";
            InitialBytesToStrip.Size = new System.Drawing.Size(120, 23);
            InitialBytesToStrip.TabIndex = 6;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(89, 302);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(112, 17);
            label4.TabIndex = 5;
            label4.Text = "InitialBytesToStrip";
            // 
            // buttonDtu
            // 
            buttonDtu.Location = new System.Drawing.Point(123, 47);
            buttonDtu.Name = "buttonDtu";
            buttonDtu.Size = new System.Drawing.Size(75, 23);
            buttonDtu.TabIndex = 7;
            buttonDtu.Text = "DTU";
            buttonDtu.UseVisualStyleBackColor = true;
            buttonDtu.Click += buttonDtu_Click;
            // 
            // buttonWater2
            // 
            buttonWater2.Location = new System.Drawing.Point(210, 47);
            buttonWater2.Name = "buttonWater2";
            buttonWater2.Size = new System.Drawing.Size(75, 23);
            buttonWater2.TabIndex = 7;
            buttonWater2.Text = "水";
            buttonWater2.UseVisualStyleBackColor = true;
            buttonWater2.Click += buttonWater2_Click;
            // 
            // TcpPkgConfigDialog
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = buttonCancle;
            ClientSize = new System.Drawing.Size(445, 518);
            Controls.Add(buttonWater2);
            Controls.Add(buttonDtu);
            Controls.Add(InitialBytesToStrip);
            Controls.Add(label4);
            Controls.Add(textBox1);
            Controls.Add(buttonOk);
            Controls.Add(buttonCancle);
            Controls.Add(LengthAdjustment);
            Controls.Add(LengthFieldLength);
            Controls.Add(LengthFieldOffset);
            Controls.Add(label3);
            Controls.Add(label2);
            Controls.Add(label1);
            Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "TcpPkgConfigDialog";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "半包-粘包";
            Load += TcpPkgConfigDialog_Load;
            ((System.ComponentModel.ISupportInitialize)LengthFieldOffset).EndInit();
            ((System.ComponentModel.ISupportInitialize)LengthFieldLength).EndInit();
            ((System.ComponentModel.ISupportInitialize)LengthAdjustment).EndInit();
            ((System.ComponentModel.ISupportInitialize)InitialBytesToStrip).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
