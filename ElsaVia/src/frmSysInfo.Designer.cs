namespace ElsaVia
{
    partial class frmSysInfo
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSysInfo));
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.companyname = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.city = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.hr = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.tel = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.email = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.address = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.post = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.fax = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(89, 36);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(75, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "公司名称";
            // 
            // companyname
            // 
            this.companyname.Border.Class = "TextBoxBorder";
            this.companyname.Location = new System.Drawing.Point(170, 36);
            this.companyname.Name = "companyname";
            this.companyname.Size = new System.Drawing.Size(300, 21);
            this.companyname.TabIndex = 1;
            // 
            // city
            // 
            this.city.Border.Class = "TextBoxBorder";
            this.city.Location = new System.Drawing.Point(170, 63);
            this.city.Name = "city";
            this.city.Size = new System.Drawing.Size(300, 21);
            this.city.TabIndex = 3;
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(89, 63);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(75, 23);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "城\u3000\u3000市";
            // 
            // hr
            // 
            this.hr.Border.Class = "TextBoxBorder";
            this.hr.Location = new System.Drawing.Point(170, 90);
            this.hr.Name = "hr";
            this.hr.Size = new System.Drawing.Size(300, 21);
            this.hr.TabIndex = 5;
            // 
            // labelX3
            // 
            this.labelX3.Location = new System.Drawing.Point(90, 90);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(75, 23);
            this.labelX3.TabIndex = 4;
            this.labelX3.Text = "hr负责人";
            // 
            // tel
            // 
            this.tel.Border.Class = "TextBoxBorder";
            this.tel.Location = new System.Drawing.Point(170, 117);
            this.tel.Name = "tel";
            this.tel.Size = new System.Drawing.Size(300, 21);
            this.tel.TabIndex = 7;
            // 
            // labelX4
            // 
            this.labelX4.Location = new System.Drawing.Point(89, 117);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(75, 23);
            this.labelX4.TabIndex = 6;
            this.labelX4.Text = "联系电话";
            // 
            // email
            // 
            this.email.Border.Class = "TextBoxBorder";
            this.email.Location = new System.Drawing.Point(170, 144);
            this.email.Name = "email";
            this.email.Size = new System.Drawing.Size(300, 21);
            this.email.TabIndex = 9;
            // 
            // labelX5
            // 
            this.labelX5.Location = new System.Drawing.Point(89, 144);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(75, 23);
            this.labelX5.TabIndex = 8;
            this.labelX5.Text = "电子邮件";
            // 
            // address
            // 
            this.address.Border.Class = "TextBoxBorder";
            this.address.Location = new System.Drawing.Point(170, 171);
            this.address.Name = "address";
            this.address.Size = new System.Drawing.Size(300, 21);
            this.address.TabIndex = 11;
            // 
            // labelX6
            // 
            this.labelX6.Location = new System.Drawing.Point(89, 171);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(75, 23);
            this.labelX6.TabIndex = 10;
            this.labelX6.Text = "面试地点";
            // 
            // post
            // 
            this.post.Border.Class = "TextBoxBorder";
            this.post.Location = new System.Drawing.Point(170, 198);
            this.post.Name = "post";
            this.post.Size = new System.Drawing.Size(300, 21);
            this.post.TabIndex = 13;
            // 
            // labelX7
            // 
            this.labelX7.Location = new System.Drawing.Point(89, 198);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(75, 23);
            this.labelX7.TabIndex = 12;
            this.labelX7.Text = "邮政编码";
            // 
            // fax
            // 
            this.fax.Border.Class = "TextBoxBorder";
            this.fax.Location = new System.Drawing.Point(170, 225);
            this.fax.Name = "fax";
            this.fax.Size = new System.Drawing.Size(300, 21);
            this.fax.TabIndex = 15;
            // 
            // labelX8
            // 
            this.labelX8.Location = new System.Drawing.Point(89, 225);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(75, 23);
            this.labelX8.TabIndex = 14;
            this.labelX8.Text = "传\u3000\u3000真";
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Location = new System.Drawing.Point(395, 302);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 16;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // labelX9
            // 
            this.labelX9.ForeColor = System.Drawing.Color.Red;
            this.labelX9.Location = new System.Drawing.Point(476, 36);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(19, 23);
            this.labelX9.TabIndex = 17;
            this.labelX9.Text = "*";
            // 
            // labelX10
            // 
            this.labelX10.ForeColor = System.Drawing.Color.Red;
            this.labelX10.Location = new System.Drawing.Point(476, 63);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(19, 23);
            this.labelX10.TabIndex = 18;
            this.labelX10.Text = "*";
            // 
            // labelX11
            // 
            this.labelX11.ForeColor = System.Drawing.Color.Red;
            this.labelX11.Location = new System.Drawing.Point(476, 91);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(19, 23);
            this.labelX11.TabIndex = 19;
            this.labelX11.Text = "*";
            // 
            // labelX12
            // 
            this.labelX12.ForeColor = System.Drawing.Color.Red;
            this.labelX12.Location = new System.Drawing.Point(476, 117);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(19, 23);
            this.labelX12.TabIndex = 20;
            this.labelX12.Text = "*";
            // 
            // labelX13
            // 
            this.labelX13.ForeColor = System.Drawing.Color.Red;
            this.labelX13.Location = new System.Drawing.Point(476, 142);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(19, 23);
            this.labelX13.TabIndex = 21;
            this.labelX13.Text = "*";
            // 
            // labelX14
            // 
            this.labelX14.ForeColor = System.Drawing.Color.Red;
            this.labelX14.Location = new System.Drawing.Point(170, 253);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(300, 43);
            this.labelX14.TabIndex = 22;
            this.labelX14.Text = "带(*)为必填项，填写之前请确保连接到网络\r\n请认真填写本信息，初始信息将会用于邮件模板和短信模板的初始化！";
            this.labelX14.WordWrap = true;
            // 
            // labelX15
            // 
            this.labelX15.ForeColor = System.Drawing.Color.Red;
            this.labelX15.Location = new System.Drawing.Point(476, 171);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(19, 23);
            this.labelX15.TabIndex = 23;
            this.labelX15.Text = "*";
            // 
            // frmSysInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(590, 360);
            this.Controls.Add(this.labelX15);
            this.Controls.Add(this.labelX14);
            this.Controls.Add(this.labelX13);
            this.Controls.Add(this.labelX12);
            this.Controls.Add(this.labelX11);
            this.Controls.Add(this.labelX10);
            this.Controls.Add(this.labelX9);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.fax);
            this.Controls.Add(this.labelX8);
            this.Controls.Add(this.post);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.address);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.email);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.tel);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.hr);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.city);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.companyname);
            this.Controls.Add(this.labelX1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSysInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "系统信息";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSysInfo_FormClosing);
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX companyname;
        private DevComponents.DotNetBar.Controls.TextBoxX city;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX hr;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX tel;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX email;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.TextBoxX address;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.TextBoxX post;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.TextBoxX fax;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX labelX15;
    }
}
