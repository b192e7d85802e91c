namespace CarLicense
{
    partial class Form1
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.textBoxCarNumber = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnSearchCarNumber = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxAZ = new System.Windows.Forms.ComboBox();
            this.comboBoxJianCheng = new System.Windows.Forms.ComboBox();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.复制CToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSearchProvince = new System.Windows.Forms.Button();
            this.comboBoxProvince = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbCarLicense = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnImportCarLicense = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.richTextBox3 = new System.Windows.Forms.RichTextBox();
            this.richTextBox2 = new System.Windows.Forms.RichTextBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.打开OToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.普通车牌CToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.特殊车牌SToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助HToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(10, 35);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(465, 332);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.textBoxCarNumber);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.btnSearchCarNumber);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.comboBoxAZ);
            this.tabPage1.Controls.Add(this.comboBoxJianCheng);
            this.tabPage1.Controls.Add(this.richTextBox1);
            this.tabPage1.Controls.Add(this.btnSearchProvince);
            this.tabPage1.Controls.Add(this.comboBoxProvince);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.tbCarLicense);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.btnImportCarLicense);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(457, 307);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "普通车牌";
            // 
            // textBoxCarNumber
            // 
            this.textBoxCarNumber.Location = new System.Drawing.Point(267, 53);
            this.textBoxCarNumber.Name = "textBoxCarNumber";
            this.textBoxCarNumber.Size = new System.Drawing.Size(86, 21);
            this.textBoxCarNumber.TabIndex = 14;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(252, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.TabIndex = 13;
            this.label4.Text = "．";
            // 
            // btnSearchCarNumber
            // 
            this.btnSearchCarNumber.Location = new System.Drawing.Point(356, 53);
            this.btnSearchCarNumber.Name = "btnSearchCarNumber";
            this.btnSearchCarNumber.Size = new System.Drawing.Size(75, 23);
            this.btnSearchCarNumber.TabIndex = 12;
            this.btnSearchCarNumber.Text = "车牌号码查询";
            this.btnSearchCarNumber.UseVisualStyleBackColor = true;
            this.btnSearchCarNumber.Click += new System.EventHandler(this.btnSearchCarNumber_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(29, 57);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(125, 12);
            this.label3.TabIndex = 11;
            this.label3.Text = "请填写车牌号码信息：";
            // 
            // comboBoxAZ
            // 
            this.comboBoxAZ.FormattingEnabled = true;
            this.comboBoxAZ.Items.AddRange(new object[] {
            "A",
            "B",
            "C",
            "D",
            "E",
            "F",
            "G",
            "H",
            "I",
            "J",
            "K",
            "L",
            "M",
            "N",
            "O",
            "P",
            "Q",
            "R",
            "S",
            "T",
            "U",
            "V",
            "W",
            "X",
            "Y",
            "Z"});
            this.comboBoxAZ.Location = new System.Drawing.Point(207, 53);
            this.comboBoxAZ.Name = "comboBoxAZ";
            this.comboBoxAZ.Size = new System.Drawing.Size(45, 20);
            this.comboBoxAZ.TabIndex = 10;
            // 
            // comboBoxJianCheng
            // 
            this.comboBoxJianCheng.FormattingEnabled = true;
            this.comboBoxJianCheng.Items.AddRange(new object[] {
            "皖",
            "澳",
            "京",
            "渝",
            "闽",
            "甘",
            "粤",
            "桂",
            "贵",
            "琼",
            "冀",
            "豫",
            "黑",
            "鄂",
            "湘",
            "吉",
            "苏",
            "赣",
            "辽",
            "蒙",
            "宁",
            "青",
            "鲁",
            "晋",
            "陕",
            "沪",
            "川",
            "台",
            "津",
            "藏",
            "港",
            "新",
            "云",
            "浙"});
            this.comboBoxJianCheng.Location = new System.Drawing.Point(160, 53);
            this.comboBoxJianCheng.Name = "comboBoxJianCheng";
            this.comboBoxJianCheng.Size = new System.Drawing.Size(45, 20);
            this.comboBoxJianCheng.TabIndex = 9;
            // 
            // richTextBox1
            // 
            this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.richTextBox1.ContextMenuStrip = this.contextMenuStrip1;
            this.richTextBox1.Location = new System.Drawing.Point(104, 82);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(261, 187);
            this.richTextBox1.TabIndex = 8;
            this.richTextBox1.Text = "";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.复制CToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(113, 26);
            // 
            // 复制CToolStripMenuItem
            // 
            this.复制CToolStripMenuItem.Name = "复制CToolStripMenuItem";
            this.复制CToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.复制CToolStripMenuItem.Text = "复制(&C)";
            this.复制CToolStripMenuItem.Click += new System.EventHandler(this.复制CToolStripMenuItem_Click);
            // 
            // btnSearchProvince
            // 
            this.btnSearchProvince.Location = new System.Drawing.Point(268, 18);
            this.btnSearchProvince.Name = "btnSearchProvince";
            this.btnSearchProvince.Size = new System.Drawing.Size(85, 23);
            this.btnSearchProvince.TabIndex = 7;
            this.btnSearchProvince.Text = "各地车牌查询";
            this.btnSearchProvince.UseVisualStyleBackColor = true;
            this.btnSearchProvince.Click += new System.EventHandler(this.btnSearchProvince_Click);
            // 
            // comboBoxProvince
            // 
            this.comboBoxProvince.FormattingEnabled = true;
            this.comboBoxProvince.Items.AddRange(new object[] {
            "安徽",
            "澳门",
            "北京",
            "重庆",
            "福建",
            "甘肃",
            "广东",
            "广西",
            "贵州",
            "海南",
            "河北",
            "河南",
            "黑龙江",
            "湖北",
            "湖南",
            "吉林",
            "江苏",
            "江西",
            "辽宁",
            "内蒙古",
            "宁夏",
            "青海",
            "山东",
            "山西",
            "陕西",
            "上海",
            "四川",
            "台湾",
            "天津",
            "西藏",
            "香港",
            "新疆",
            "云南",
            "浙江"});
            this.comboBoxProvince.Location = new System.Drawing.Point(160, 20);
            this.comboBoxProvince.Name = "comboBoxProvince";
            this.comboBoxProvince.Size = new System.Drawing.Size(102, 20);
            this.comboBoxProvince.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(149, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "请选择车牌号码所属省份：";
            // 
            // tbCarLicense
            // 
            this.tbCarLicense.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.tbCarLicense.Location = new System.Drawing.Point(122, 275);
            this.tbCarLicense.Name = "tbCarLicense";
            this.tbCarLicense.ReadOnly = true;
            this.tbCarLicense.Size = new System.Drawing.Size(190, 21);
            this.tbCarLicense.TabIndex = 4;
            this.tbCarLicense.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(63, 278);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "文件名：";
            this.label1.Visible = false;
            // 
            // btnImportCarLicense
            // 
            this.btnImportCarLicense.Location = new System.Drawing.Point(318, 275);
            this.btnImportCarLicense.Name = "btnImportCarLicense";
            this.btnImportCarLicense.Size = new System.Drawing.Size(75, 23);
            this.btnImportCarLicense.TabIndex = 0;
            this.btnImportCarLicense.Text = "车牌导入txt";
            this.btnImportCarLicense.UseVisualStyleBackColor = true;
            this.btnImportCarLicense.Visible = false;
            this.btnImportCarLicense.Click += new System.EventHandler(this.btnImportCarLicense_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.richTextBox3);
            this.tabPage2.Controls.Add(this.richTextBox2);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(457, 307);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "特殊车牌";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // richTextBox3
            // 
            this.richTextBox3.ContextMenuStrip = this.contextMenuStrip1;
            this.richTextBox3.Location = new System.Drawing.Point(3, 189);
            this.richTextBox3.Name = "richTextBox3";
            this.richTextBox3.Size = new System.Drawing.Size(448, 87);
            this.richTextBox3.TabIndex = 1;
            this.richTextBox3.Text = "";
            // 
            // richTextBox2
            // 
            this.richTextBox2.ContextMenuStrip = this.contextMenuStrip1;
            this.richTextBox2.Location = new System.Drawing.Point(3, 21);
            this.richTextBox2.Name = "richTextBox2";
            this.richTextBox2.Size = new System.Drawing.Size(448, 143);
            this.richTextBox2.TabIndex = 0;
            this.richTextBox2.Text = "";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.打开OToolStripMenuItem,
            this.帮助HToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(483, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 打开OToolStripMenuItem
            // 
            this.打开OToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.普通车牌CToolStripMenuItem,
            this.特殊车牌SToolStripMenuItem});
            this.打开OToolStripMenuItem.Name = "打开OToolStripMenuItem";
            this.打开OToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.打开OToolStripMenuItem.Text = "打开(&O)";
            // 
            // 普通车牌CToolStripMenuItem
            // 
            this.普通车牌CToolStripMenuItem.Name = "普通车牌CToolStripMenuItem";
            this.普通车牌CToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.普通车牌CToolStripMenuItem.Text = "普通车牌(&C)";
            this.普通车牌CToolStripMenuItem.Click += new System.EventHandler(this.普通车牌CToolStripMenuItem_Click);
            // 
            // 特殊车牌SToolStripMenuItem
            // 
            this.特殊车牌SToolStripMenuItem.Name = "特殊车牌SToolStripMenuItem";
            this.特殊车牌SToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.特殊车牌SToolStripMenuItem.Text = "特殊车牌(&S)";
            this.特殊车牌SToolStripMenuItem.Click += new System.EventHandler(this.特殊车牌SToolStripMenuItem_Click);
            // 
            // 帮助HToolStripMenuItem
            // 
            this.帮助HToolStripMenuItem.Name = "帮助HToolStripMenuItem";
            this.帮助HToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.帮助HToolStripMenuItem.Text = "帮助(&H)";
            this.帮助HToolStripMenuItem.Click += new System.EventHandler(this.帮助HToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 370);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(483, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(483, 392);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "车牌查询v2.0";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button btnImportCarLicense;
        private System.Windows.Forms.TextBox tbCarLicense;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBoxProvince;
        private System.Windows.Forms.Button btnSearchProvince;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.ComboBox comboBoxJianCheng;
        private System.Windows.Forms.ComboBox comboBoxAZ;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnSearchCarNumber;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxCarNumber;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 打开OToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 普通车牌CToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 特殊车牌SToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 帮助HToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 复制CToolStripMenuItem;
        private System.Windows.Forms.RichTextBox richTextBox2;
        private System.Windows.Forms.RichTextBox richTextBox3;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
    }
}
