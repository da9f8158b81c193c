/*
 * A dialog that takes notice text and a contact value and sends them with three activation values
 * through an asynchronous web-service call. Pressing the button checks both text boxes, then
 * SendMsg fills guid, cpuId and macAddress from the sa.ecp file through GetActiveInfo. It then
 * starts the HKSms proxy call, and sms_SendCompleted turns the returned status string into a
 * message box. Contact should be set before the form loads so the contact box starts filled.
 */
using Quavorio.Resume.HKSms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;
namespace Quavorio.Resume
{
    public class frmGridNoticeMsg : DevComponents.DotNetBar.Office2007Form
    {
        private string guid = "";
        private string cpuId = "";
        private string macAddress = "";
        private string contact;
        private Container components = null;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.Controls.TextBoxX tbContact;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX tbContect;
        private DevComponents.DotNetBar.LabelX labelX1; 

        public frmGridNoticeMsg()
        {
            InitializeComponent();            
        }
        private void buttonX1_Click(object sender, EventArgs e)
        {
            // The notice text is checked before the contact value, so when both are empty only the
            // first prompt shows and nothing is sent.
            if (tbContect.Text == "")
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("请输入发送内容");
            }
            else if (tbContact.Text == "")
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("请输入联系方式");
            }
            else
            {
                this.SendMsg();
            }
        }
        /// <summary>
        /// 获得激活信息
        /// </summary>
        /// <returns></returns>
        private void  GetActiveInfo()
        {
            StreamReader sr = null;
            try
            {
                sr = new StreamReader(Application.StartupPath + "\\sa.ecp");
                // The whole file is decoded to bytes, and those bytes are read as UTF-8 text.
                string acpt = Encoding.UTF8.GetString(Framework.Encrypt.IntEncode.Decode(sr.ReadToEnd()));
                sr.Close();
                // Expects at least three parts separated by "[##]". StringSplitOptions.None keeps
                // empty parts, so positions stay fixed.
                string[] info = acpt.Split(new string[] { "[##]" }, StringSplitOptions.None);
                guid = info[0];
                cpuId = info[1];
                // Trailing NUL characters are stripped from the third part only.
                macAddress = info[2].TrimEnd('\0');             
            }
            catch 
            {
               
            }
        }
        private void SendMsg()
        {
            // Activation values are reloaded on every send. If reading fails, the exception is
            // swallowed and the send goes ahead with whatever values the fields hold, which start
            // empty.
            this.GetActiveInfo();
            // A new proxy is created for each send, so each one gets its own single SendCompleted
            // subscription.
            HKSms.HKSms sms = new HKSms.HKSms();
            sms.Url = "http://sms.vendor.example/webservices/HKSms.asmx";
            // The timeout is in milliseconds, so 10000 is ten seconds.
            sms.Timeout = 10000;
            sms.SendCompleted += new SendCompletedEventHandler(sms_SendCompleted);
            sms.SendAsync(guid, cpuId, macAddress,tbContact.Text,tbContect.Text);
        }
        private void sms_SendCompleted(object sender, SendCompletedEventArgs e)
        {
            try
            {
                // If the call failed, reading Result throws, and the catch below shows the error
                // message. Lowercasing makes the match case-insensitive, so "Success" matches
                // "success".
                string ret = e.Result.ToLower();
                // Any status not listed here shows nothing.
                if (ret == "notactive")
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show("您尚未激活软件");
                }
                else if (ret == "erroractiveinfo")
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show("你的激活信息有误");
                }
                else if (ret == "nosmscount")
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show("您尚未购买短信服务");
                }
                else if (ret == "smsuseout")
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show("您购买的短信条数已经用完");
                }
                else if (ret == "success")
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show("发送成功!");
                }
                else if (ret == "failed")
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show("发送失败!");
                }
            }
            catch (Exception ex)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show(ex.Message);
            }
        }
        public string Contact
        {
            get
            {
                return contact;
            }
            set
            {
                contact = value;
            }
        }
        private void frmGridNoticeMsg_Load(object sender, EventArgs e)
        {
            // Runs when the form is first shown. It copies whatever Contact was set to, or null if
            // it was never set.
            this.tbContact.Text = contact;
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器 
        /// 修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.tbContact = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.tbContect = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.SuspendLayout();
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.Location = new System.Drawing.Point(86, 159);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(328, 19);
            this.labelX3.TabIndex = 66;
            this.labelX3.Text = "注意:如果发送短信，内容超过60个字节将会变成两条短信";
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(338, 216);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(75, 23);
            this.buttonX1.TabIndex = 65;
            this.buttonX1.Text = "发送";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // tbContact
            // 
            // 
            // 
            // 
            this.tbContact.Border.Class = "TextBoxBorder";
            this.tbContact.Location = new System.Drawing.Point(87, 184);
            this.tbContact.Name = "tbContact";
            this.tbContact.Size = new System.Drawing.Size(326, 21);
            this.tbContact.TabIndex = 64;
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(18, 182);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(63, 23);
            this.labelX2.TabIndex = 63;
            this.labelX2.Text = "联系方式";
            // 
            // tbContect
            // 
            // 
            // 
            // 
            this.tbContect.Border.Class = "TextBoxBorder";
            this.tbContect.Location = new System.Drawing.Point(87, 12);
            this.tbContect.Multiline = true;
            this.tbContect.Name = "tbContect";
            this.tbContect.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbContect.Size = new System.Drawing.Size(326, 141);
            this.tbContect.TabIndex = 62;
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(18, 10);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(63, 23);
            this.labelX1.TabIndex = 61;
            this.labelX1.Text = "通知内容";
            // 
            // frmGridNoticeMsg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(435, 259);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.tbContact);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.tbContect);
            this.Controls.Add(this.labelX1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGridNoticeMsg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "短信通知";
            this.Load += new System.EventHandler(this.frmGridNoticeMsg_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
