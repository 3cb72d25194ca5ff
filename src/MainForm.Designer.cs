namespace ParkSimulate
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblParkID1 = new System.Windows.Forms.Label();
            this.txtParkID1 = new System.Windows.Forms.TextBox();
            this.txtCarNo1 = new System.Windows.Forms.TextBox();
            this.lblCarNo1 = new System.Windows.Forms.Label();
            this.btnCarIn = new System.Windows.Forms.Button();
            this.btnHeart = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbPlateColor1 = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cmbPlateColor2 = new System.Windows.Forms.ComboBox();
            this.btnCarOut = new System.Windows.Forms.Button();
            this.lblParkID2 = new System.Windows.Forms.Label();
            this.txtParkID2 = new System.Windows.Forms.TextBox();
            this.lblCarNo2 = new System.Windows.Forms.Label();
            this.txtCarNo2 = new System.Windows.Forms.TextBox();
            this.rtbMsg = new System.Windows.Forms.RichTextBox();
            this.btnClear = new System.Windows.Forms.Button();
            this.cmbIP = new System.Windows.Forms.ComboBox();
            this.lblIP = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblParkID1
            // 
            this.lblParkID1.AutoSize = true;
            this.lblParkID1.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.lblParkID1.Location = new System.Drawing.Point(12, 34);
            this.lblParkID1.Name = "lblParkID1";
            this.lblParkID1.Size = new System.Drawing.Size(89, 25);
            this.lblParkID1.TabIndex = 0;
            this.lblParkID1.Text = "停车场ID";
            // 
            // txtParkID1
            // 
            this.txtParkID1.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.txtParkID1.Location = new System.Drawing.Point(107, 34);
            this.txtParkID1.Name = "txtParkID1";
            this.txtParkID1.Size = new System.Drawing.Size(292, 33);
            this.txtParkID1.TabIndex = 1;
            this.txtParkID1.Text = "jlm_A01_11_1";
            this.txtParkID1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtCarNo1
            // 
            this.txtCarNo1.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.txtCarNo1.Location = new System.Drawing.Point(107, 75);
            this.txtCarNo1.Name = "txtCarNo1";
            this.txtCarNo1.Size = new System.Drawing.Size(170, 33);
            this.txtCarNo1.TabIndex = 3;
            this.txtCarNo1.Text = "皖A12345";
            this.txtCarNo1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblCarNo1
            // 
            this.lblCarNo1.AutoSize = true;
            this.lblCarNo1.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.lblCarNo1.Location = new System.Drawing.Point(12, 78);
            this.lblCarNo1.Name = "lblCarNo1";
            this.lblCarNo1.Size = new System.Drawing.Size(50, 25);
            this.lblCarNo1.TabIndex = 2;
            this.lblCarNo1.Text = "车牌";
            // 
            // btnCarIn
            // 
            this.btnCarIn.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.btnCarIn.Location = new System.Drawing.Point(107, 114);
            this.btnCarIn.Name = "btnCarIn";
            this.btnCarIn.Size = new System.Drawing.Size(297, 33);
            this.btnCarIn.TabIndex = 4;
            this.btnCarIn.Text = "模拟进场";
            this.btnCarIn.UseVisualStyleBackColor = true;
            this.btnCarIn.Click += new System.EventHandler(this.btnCarIn_Click);
            // 
            // btnHeart
            // 
            this.btnHeart.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.btnHeart.Location = new System.Drawing.Point(720, 261);
            this.btnHeart.Name = "btnHeart";
            this.btnHeart.Size = new System.Drawing.Size(115, 47);
            this.btnHeart.TabIndex = 9;
            this.btnHeart.Text = "模拟心跳";
            this.btnHeart.UseVisualStyleBackColor = true;
            this.btnHeart.Click += new System.EventHandler(this.btnHeart_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmbPlateColor1);
            this.groupBox1.Controls.Add(this.btnCarIn);
            this.groupBox1.Controls.Add(this.lblParkID1);
            this.groupBox1.Controls.Add(this.txtParkID1);
            this.groupBox1.Controls.Add(this.lblCarNo1);
            this.groupBox1.Controls.Add(this.txtCarNo1);
            this.groupBox1.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.groupBox1.Location = new System.Drawing.Point(12, 86);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(418, 156);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "进场";
            // 
            // cmbPlateColor1
            // 
            this.cmbPlateColor1.FormattingEnabled = true;
            this.cmbPlateColor1.Items.AddRange(new object[] {
            "蓝色",
            "黄色",
            "绿色",
            "白色",
            "黑色",
            "未知"});
            this.cmbPlateColor1.Location = new System.Drawing.Point(278, 75);
            this.cmbPlateColor1.Name = "cmbPlateColor1";
            this.cmbPlateColor1.Size = new System.Drawing.Size(121, 33);
            this.cmbPlateColor1.TabIndex = 5;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cmbPlateColor2);
            this.groupBox2.Controls.Add(this.btnCarOut);
            this.groupBox2.Controls.Add(this.lblParkID2);
            this.groupBox2.Controls.Add(this.txtParkID2);
            this.groupBox2.Controls.Add(this.lblCarNo2);
            this.groupBox2.Controls.Add(this.txtCarNo2);
            this.groupBox2.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.groupBox2.Location = new System.Drawing.Point(436, 86);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(418, 156);
            this.groupBox2.TabIndex = 14;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "出场";
            // 
            // cmbPlateColor2
            // 
            this.cmbPlateColor2.FormattingEnabled = true;
            this.cmbPlateColor2.Items.AddRange(new object[] {
            "蓝色",
            "黄色",
            "绿色",
            "白色",
            "黑色"});
            this.cmbPlateColor2.Location = new System.Drawing.Point(278, 75);
            this.cmbPlateColor2.Name = "cmbPlateColor2";
            this.cmbPlateColor2.Size = new System.Drawing.Size(121, 33);
            this.cmbPlateColor2.TabIndex = 6;
            // 
            // btnCarOut
            // 
            this.btnCarOut.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.btnCarOut.Location = new System.Drawing.Point(107, 114);
            this.btnCarOut.Name = "btnCarOut";
            this.btnCarOut.Size = new System.Drawing.Size(292, 33);
            this.btnCarOut.TabIndex = 4;
            this.btnCarOut.Text = "模拟出场";
            this.btnCarOut.UseVisualStyleBackColor = true;
            this.btnCarOut.Click += new System.EventHandler(this.btnCarOut_Click);
            // 
            // lblParkID2
            // 
            this.lblParkID2.AutoSize = true;
            this.lblParkID2.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.lblParkID2.Location = new System.Drawing.Point(12, 34);
            this.lblParkID2.Name = "lblParkID2";
            this.lblParkID2.Size = new System.Drawing.Size(89, 25);
            this.lblParkID2.TabIndex = 0;
            this.lblParkID2.Text = "停车场ID";
            // 
            // txtParkID2
            // 
            this.txtParkID2.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.txtParkID2.Location = new System.Drawing.Point(107, 34);
            this.txtParkID2.Name = "txtParkID2";
            this.txtParkID2.Size = new System.Drawing.Size(292, 33);
            this.txtParkID2.TabIndex = 1;
            this.txtParkID2.Text = "jlm_A01_10_1";
            this.txtParkID2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblCarNo2
            // 
            this.lblCarNo2.AutoSize = true;
            this.lblCarNo2.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.lblCarNo2.Location = new System.Drawing.Point(12, 78);
            this.lblCarNo2.Name = "lblCarNo2";
            this.lblCarNo2.Size = new System.Drawing.Size(50, 25);
            this.lblCarNo2.TabIndex = 2;
            this.lblCarNo2.Text = "车牌";
            // 
            // txtCarNo2
            // 
            this.txtCarNo2.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.txtCarNo2.Location = new System.Drawing.Point(107, 75);
            this.txtCarNo2.Name = "txtCarNo2";
            this.txtCarNo2.Size = new System.Drawing.Size(170, 33);
            this.txtCarNo2.TabIndex = 3;
            this.txtCarNo2.Text = "皖A12345";
            this.txtCarNo2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // rtbMsg
            // 
            this.rtbMsg.Location = new System.Drawing.Point(13, 248);
            this.rtbMsg.Name = "rtbMsg";
            this.rtbMsg.Size = new System.Drawing.Size(842, 486);
            this.rtbMsg.TabIndex = 8;
            this.rtbMsg.Text = "";
            // 
            // btnClear
            // 
            this.btnClear.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.btnClear.Location = new System.Drawing.Point(720, 314);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(115, 47);
            this.btnClear.TabIndex = 15;
            this.btnClear.Text = "数据清除";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // cmbIP
            // 
            this.cmbIP.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.cmbIP.FormattingEnabled = true;
            this.cmbIP.Location = new System.Drawing.Point(119, 47);
            this.cmbIP.Name = "cmbIP";
            this.cmbIP.Size = new System.Drawing.Size(594, 33);
            this.cmbIP.TabIndex = 16;
            // 
            // lblIP
            // 
            this.lblIP.AutoSize = true;
            this.lblIP.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.lblIP.Location = new System.Drawing.Point(370, 9);
            this.lblIP.Name = "lblIP";
            this.lblIP.Size = new System.Drawing.Size(87, 25);
            this.lblIP.TabIndex = 17;
            this.lblIP.Text = "服务器IP";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(863, 741);
            this.Controls.Add(this.lblIP);
            this.Controls.Add(this.cmbIP);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnHeart);
            this.Controls.Add(this.rtbMsg);
            this.Name = "MainForm";
            this.Text = "华夏相机模拟程序";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblParkID1;
        private System.Windows.Forms.TextBox txtParkID1;
        private System.Windows.Forms.TextBox txtCarNo1;
        private System.Windows.Forms.Label lblCarNo1;
        private System.Windows.Forms.Button btnCarIn;
        private System.Windows.Forms.Button btnHeart;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnCarOut;
        private System.Windows.Forms.Label lblParkID2;
        private System.Windows.Forms.TextBox txtParkID2;
        private System.Windows.Forms.Label lblCarNo2;
        private System.Windows.Forms.TextBox txtCarNo2;
        private System.Windows.Forms.RichTextBox rtbMsg;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.ComboBox cmbPlateColor1;
        private System.Windows.Forms.ComboBox cmbIP;
        private System.Windows.Forms.Label lblIP;
        private System.Windows.Forms.ComboBox cmbPlateColor2;
    }
}
