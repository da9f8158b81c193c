using System;
using System.Data;
using System.Linq;
using System.IO;
using System.Text;
using System.Reflection;
using System.Windows.Forms;
using CommonLibrary.Forms;
using CommonLibrary.Import;
using DevComponents.DotNetBar;
using Quavorio.Model;
using Xunit;

namespace Tests
{
    /// <summary>
    /// CommonLibrary: resume import from documents and HTML (no templates are shipped, so the
    /// text extractors decide), the conversions the forms use, and the common forms.
    /// </summary>
    [Collection("Database")]
    public class CommonLibraryTests
    {
        private const string ResumeText = "个人简历\r\n姓名：张三\r\n性别：男\r\n出生日期：1990年5月12日\r\n工作经验：3年\r\n"
            + "电子邮件：zhangsan@example.com\r\n手机：138-0013-8000\r\n学历：本科\r\n";

        private readonly string dir;

        public CommonLibraryTests()
        {
            TestDatabase.Create("CommonLibraryTests");
            dir = Path.Combine(Path.GetTempPath(), "CommonLibraryTests");
            Directory.CreateDirectory(dir);
        }

        private string Write(string name, byte[] data)
        {
            string path = Path.Combine(dir, name);
            File.WriteAllBytes(path, data);
            return path;
        }

        private static BasicInfo Find(int id)
        {
            Assert.NotEqual(0, id);
            return new BasicInfo().FindByID(id) as BasicInfo;
        }

        private static string StoredFile(BasicInfo b)
        {
            return Path.Combine(Application.StartupPath, "file", "resume", b.FilePath);
        }

        [Fact]
        public void ImportFromDoc_FillsNewResumeFromTheDocumentText()
        {
            ImportFromDoc.PositionId = 7;
            BasicInfo b = Find(ImportFromDoc.Import(Write("resume.doc", Encoding.UTF8.GetBytes(ResumeText))));
            Assert.Equal("张三", b.Name);
            Assert.Equal("男", b.Sex);
            Assert.Equal(new DateTime(1990, 5, 12), b.Birthday);
            Assert.Equal("zhangsan@example.com", b.Email);
            Assert.Equal("13800138000", b.MobilePhone);
            Assert.Equal(6, b.EduLevel);
            Assert.Equal("本科", b.EduLevelText);
            Assert.Equal(3, b.Experience);
            Assert.Equal("三年以上", b.ExperienceText);
            Assert.Equal(7, b.PositionId);
            Assert.Equal(1, b.ResumeStatus);
            Assert.Equal("新简历", b.Status);
            Assert.Equal(b.ID.ToString().PadLeft(6, '0'), b.No);
            Assert.EndsWith(".doc", b.FilePath);
            Assert.Equal(ResumeText, File.ReadAllText(StoredFile(b)));
        }

        [Fact]
        public void ImportFromDoc_TooLittleRecognised_SavesNothing()
        {
            Assert.Equal(0, ImportFromDoc.Import(Write("short.doc", Encoding.UTF8.GetBytes("姓名：王五\r\n电话：13912345678\r\n"))));
            Assert.Equal(0, new BasicInfo().GetRowCount(""));
        }

        [Fact]
        public void ImportFromHtml_ReadsAJobSitePageInItsOwnCharset()
        {
            string html = "<html><head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=gb2312\">"
                + "<style>td{color:red}</style></head><body><table>"
                + "<tr><td>姓名：</td><td>李小红</td><td>性别：</td><td>女</td></tr>"
                + "<tr><td>出生日期：</td><td>1988-07-03</td><td>学历：</td><td>硕士&nbsp;</td></tr>"
                + "<tr><td>E-mail:</td><td><a href=\"mailto:lxh@mail.cn\">lxh@mail.cn</a></td></tr>"
                + "<tr><td>手机：</td><td>13912345678</td><td>工作经验：</td><td>5年以上</td></tr></table></body></html>";
            ImportFromHtml.PositionId = 3;
            BasicInfo b = Find(ImportFromHtml.Import(Write("page.html", Encoding.GetEncoding("gb2312").GetBytes(html))));
            Assert.Equal("李小红", b.Name);
            Assert.Equal("女", b.Sex);
            Assert.Equal(new DateTime(1988, 7, 3), b.Birthday);
            Assert.Equal(7, b.EduLevel);
            Assert.Equal("lxh@mail.cn", b.Email);
            Assert.Equal("13912345678", b.MobilePhone);
            Assert.Equal(5, b.Experience);
            Assert.Equal(3, b.PositionId);
            Assert.EndsWith(".htm", b.FilePath);
            Assert.True(File.Exists(StoredFile(b)));
        }

        [Fact]
        public void UpdateResumeFromHtml_FillsOnlyBlankFields()
        {
            BasicInfo old = new BasicInfo();
            old.Name = "张老三";
            old.FilePath = "old.htm";
            Assert.True(old.Save());
            string oldFile = Path.Combine(Application.StartupPath, "file", "resume", "old.htm");
            Directory.CreateDirectory(Path.GetDirectoryName(oldFile));
            File.WriteAllText(oldFile, "旧");

            ImportFromHtml.UpdateResumeFromHtml(old.ID, Write("new.htm", Encoding.UTF8.GetBytes(ResumeText)));
            BasicInfo b = Find(old.ID);
            Assert.Equal("张老三", b.Name);
            Assert.Equal("zhangsan@example.com", b.Email);
            Assert.Equal(6, b.EduLevel);
            Assert.NotEqual("old.htm", b.FilePath);
            Assert.False(File.Exists(oldFile));
        }

        [Fact]
        public void ToDBC_TurnsFullWidthIntoHalfWidth()
        {
            Assert.Equal("Tel: 010-12345678 中文", CommonLibrary.Common.Common.ToDBC("Ｔｅｌ：　０１０－１２３４５６７８　中文"));
        }

        [Fact]
        public void CommonData_ListsConvertBetweenCodesAndTexts()
        {
            Assert.Equal("男", CommonLibrary.CommonData.CommonData.GetSexText("1"));
            Assert.Equal(2, CommonLibrary.CommonData.CommonData.GetSexCode("女"));
            Assert.Equal(0, CommonLibrary.CommonData.CommonData.GetSexCode(""));
            Assert.Equal("", CommonLibrary.CommonData.CommonData.GetSexText("0"));
            Assert.Equal("本科", CommonLibrary.CommonData.CommonData.GetEduText("6"));
            Assert.Equal("", CommonLibrary.CommonData.CommonData.GetEduText("0"));
            Assert.Equal("", CommonLibrary.CommonData.CommonData.GetWorkText("-1"));
            // The forms select by the stored int (frmPosition, frmSearch); the first
            // row is the unset entry: 0 for education, -1 for experience.
            using (Form f = new Form())
            {
                ComboBox edu = new ComboBox();
                ComboBox exe = new ComboBox();
                f.Controls.Add(edu);
                f.Controls.Add(exe);
                edu.DataSource = CommonLibrary.CommonData.CommonData.GetEduLevelDt();
                exe.DataSource = CommonLibrary.CommonData.CommonData.GetWorkDt();
                edu.DisplayMember = exe.DisplayMember = "text";
                edu.ValueMember = exe.ValueMember = "value";
                f.Show();
                edu.SelectedValue = 7;
                exe.SelectedValue = -1;
                Assert.Equal("硕士", edu.Text);
                Assert.Equal(0, exe.SelectedIndex);
            }
            // An Excel sheet holding the lists' own texts imports to the same codes.
            foreach (DataRow r in CommonLibrary.CommonData.CommonData.GetEduLevelDt().Rows)
                Assert.Equal(r["value"].ToString(), Analyze.EduLevel(r["text"].ToString(), false));
            foreach (DataRow r in CommonLibrary.CommonData.CommonData.GetWorkDt().Rows)
                Assert.Equal(r["value"].ToString(), Analyze.Exeprience(r["text"].ToString()));
        }

        [Fact]
        public void FileDialog_ListsTheFolderByExtensionAndReturnsTheClickedFile()
        {
            string desktop = Path.Combine(dir, "Desktop");
            Directory.CreateDirectory(Path.Combine(desktop, "sub"));
            File.WriteAllText(Path.Combine(desktop, "a.xls"), "x");
            File.WriteAllText(Path.Combine(desktop, "b.txt"), "x");
            // Mono takes the desktop folder from this variable.
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", desktop);
            using (CommonLibrary.Forms.FileDialog d = new CommonLibrary.Forms.FileDialog("Excel文件|.xls"))
            {
                d.Show();
                ToolStrip places = d.Controls.OfType<ItemPanel>().Single().Controls.OfType<ToolStrip>().Single();
                places.Items.Cast<ToolStripItem>().Single(i => i.Text == "桌面").PerformClick();
                TreeView list = d.Controls.OfType<DevComponents.AdvTree.AdvTree>().Single().Controls.OfType<TreeView>().Single();
                Assert.Equal(new[] { "sub", "a.xls" }, list.Nodes.Cast<TreeNode>().Select(n => n.Text));

                typeof(TreeView).GetMethod("OnNodeMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(list, new object[] { new TreeNodeMouseClickEventArgs(list.Nodes[1], MouseButtons.Left, 1, 0, 0) });
                d.Controls.OfType<ButtonX>().Single(b => b.Text == "打开").PerformClick();
                Assert.Equal(DialogResult.OK, d.DialogResult);
                Assert.Equal("a.xls", d.FileName);
                Assert.Equal(Path.Combine(desktop, "a.xls"), d.FileFullName);
            }
        }

        [Fact]
        public void CancelProgress_StaysOpenUntilHidden()
        {
            using (frmCancelProgress progress = new frmCancelProgress())
            {
                bool openAfterCancel = false;
                progress.Shown += delegate
                {
                    progress.Controls.OfType<ButtonX>().Single().PerformClick();
                    progress.Close();
                    openAfterCancel = progress.Visible;
                    progress.Hide();
                };
                progress.ShowDialog();
                Assert.True(openAfterCancel);
                Assert.True(progress.Cancel);
            }
        }
    }
}
