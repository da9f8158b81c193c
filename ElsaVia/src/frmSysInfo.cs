/*
 * Loads the record with id 1 into eight text boxes when the form is built, and on Save validates
 * the input, sends part of it with runtime values to a remote web service, and only then writes
 * all eight fields to the local record. Check must pass before the remote send, and the send must
 * finish without an exception before the local save, so a network failure leaves the local record
 * unchanged. isClose decides whether the form closes after a successful save.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using CommonLibrary.Common;
using Quavorio.Model;
using ElsaVia.HKRecord;
using System.Text.RegularExpressions;
using CommonLibrary;
namespace ElsaVia
{
    public partial class frmSysInfo : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// 系统信息界面
        /// </summary>
        public frmSysInfo()
        {
            InitializeComponent();  
            
            Sysinfo Column = new Sysinfo();
            // The as cast yields null when no record is found or the result is not a Sysinfo, and
            // the return then leaves every box empty.
            Column = Column.FindByID(1) as Sysinfo;

            if (Column == null) return;

            companyname.Text = Column.Companyname;
            city.Text = Column.City;
            hr.Text = Column.Hr;
            tel.Text = Column.Tel;
            email.Text = Column.Email;
            address.Text = Column.Address;
            post.Text = Column.Post;
            fax.Text = Column.Fax;
        
        }



        /// <summary>
        /// 保存栏目到本机，并发生到云端记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (Check())
            {
                if (AddCoRecord())
                {
                    Sysinfo Column = new Sysinfo();
                    // An existing record is loaded and updated in place; otherwise a new object
                    // gets a fresh Guid as Companyguid, which later saves keep because they reload
                    // that record.
                    if (Column.Exist("id=1"))
                    {
                        Column = Column.FindByID(1) as Sysinfo;
                    }
                    else
                    {
                        Column.Companyguid = Guid.NewGuid().ToString();
                    }

                    // Each stored value goes through the same ToDBC conversion used by Check and
                    // AddCoRecord, but untrimmed, while the checks trim.
                    Column.Companyname = CommonLibrary.Common.Common.ToDBC(companyname.Text);
                    Column.City = CommonLibrary.Common.Common.ToDBC(city.Text);
                    Column.Hr= CommonLibrary.Common.Common.ToDBC(hr.Text);
                    Column.Tel = CommonLibrary.Common.Common.ToDBC(tel.Text);
                    Column.Email = CommonLibrary.Common.Common.ToDBC(email.Text);
                    Column.Address = CommonLibrary.Common.Common.ToDBC(address.Text);
                    Column.Post = CommonLibrary.Common.Common.ToDBC(post.Text);
                    Column.Fax = CommonLibrary.Common.Common.ToDBC(fax.Text);
                    Column.LastLoginDt = DateTime.Now;
                    Column.Save();


                    MessageBoxEx.Show( "保存成功" );
                    // isClose defaults to true; a caller can set IsClose to false to keep the form
                    // open after saving.
                    if (isClose)
                        this.Close();              
                }
            }
        }


        /// <summary>
        /// 检测对话框
        /// </summary>
        /// <returns></returns>
        private bool Check()
        {
            // Checks run in field order and stop at the first failure with one message; required
            // fields are tested on trimmed text for empty, then for fewer than two characters.
            // post and fax are never checked.
            if (companyname.Text.Trim() == "")
            {
                MessageBoxEx.Show("公司名称不能为空");
                return false;
            }

            if (companyname.Text.Trim().Length < 2)
            {
                MessageBoxEx.Show("公司名称不能少于两个字符");
                return false;
            }

            if (city.Text.Trim() == "") {
                MessageBoxEx.Show("城市名称不能为空");
                return false;
            }

            if (city.Text.Trim().Length < 2)
            {
                MessageBoxEx.Show("城市名称不能少于两个字符");
                return false;
            }

            if (hr.Text.Trim() == "")
            {
                MessageBoxEx.Show("hr负责人不能为空");
                return false;
            }

            if (hr.Text.Trim().Length < 2)
            {
                MessageBoxEx.Show("hr负责人不能少于两个字符");
                return false;
            }

            if (tel.Text.Trim() == "")
            {
                MessageBoxEx.Show("联系电话不能为空");
                return false;
            }

            //转化半角
           

            Regex regex = new Regex("^\\d{3,4}-\\d{7,8}$");
            // The whole converted text must be 3 or 4 digits, a hyphen, then 7 or 8 digits:
            // "0532-88888888" matches as 4 and 8 digits, while "053288888888" fails for lack of
            // the hyphen.
            if (!regex.IsMatch(CommonLibrary.Common.Common.ToDBC( tel.Text )))
            {
                MessageBoxEx.Show("请输入正确的电话格式，如0532-88888888");
                return false;
            }

            if (email.Text.Trim() == "")
            {
                MessageBoxEx.Show("电子邮件不能为空");
                return false;
            }


            regex = new Regex(@"^([\w-\.]+)@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([\w-]+\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$");

            if (!regex.IsMatch(CommonLibrary.Common.Common.ToDBC(email.Text)))
            {
                MessageBoxEx.Show("请输入正确的电子邮件");
                return false;
            }


            if (address.Text.Trim() == "")
            {
                MessageBoxEx.Show("面试地址不能为空");
                return false;
            }

            if (address.Text.Trim().Length < 2)
            {
                MessageBoxEx.Show("面试地址不能少于两个字符");
                return false;
            }
      
            return true;

        }



        /// <summary>
        /// 将另保存到本机的记录发送到云端
        /// </summary>
        /// <returns></returns>
        private bool AddCoRecord()
        {
            //发布数据
            try
            {
                string cpno = RunStatus.CSN; 
                string housekeepingver = RunStatus.Version;
                string companyname2 = CommonLibrary.Common.Common.ToDBC(companyname.Text);
                string city2 = CommonLibrary.Common.Common.ToDBC(city.Text);
                string hr2 = CommonLibrary.Common.Common.ToDBC(hr.Text);
                string tel2 = CommonLibrary.Common.Common.ToDBC(tel.Text);
                string email2 = CommonLibrary.Common.Common.ToDBC(email.Text);
                bool isactive = RunStatus.IsActive;

                // The service receives these ten strings by position, with isactive sent as "True"
                // or "False"; address, post and fax are not sent.
                string[] info = {cpno,housekeepingver,companyname2,city2,hr2,
                                    tel2,email2,isactive.ToString(),
                                    RunStatus.CpuId,
                                    RunStatus.MacAddress};


                HKRecord.HKRecord hk = new HKRecord.HKRecord();
                hk.Url  =  "http://records.example/webservices/HKRecord.asmx";
                // Timeout is in milliseconds, so the call waits up to 10 seconds.
                hk.Timeout = 10000;
                hk.AddFirstRecordNew(info);

                return true;
            }

            catch
            {
                // Any exception, timeouts included, lands here, and returning false makes
                // btnSave_Click skip the local save.
                MessageBoxEx.Show("无法连接服务器，请检查您的网络设置");
                return false;
            }
            
        }


        public bool IsClose { get { return isClose; }set { isClose = value; } }

        private bool isClose = true;
        private void frmSysInfo_FormClosing(object sender, FormClosingEventArgs e)
        {

        }
    }
}
