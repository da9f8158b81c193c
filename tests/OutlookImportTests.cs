using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CommonLibrary.Common;
using DevComponents.DotNetBar;
using Quavorio.Model;
using Quavorio.Resume.Import;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Resume import from Outlook (frmOutlookNew) and from Outlook Express (frmOE, then Mail2Resume
    /// as frmResume joins them). Both host stand-ins read the same .eml store: folder 收件箱 holds a
    /// mail whose HTML body is a resume and whose subject names the position, and a mail whose
    /// resume is a .doc attachment and whose subject names none.
    /// </summary>
    [Collection("Database")]
    public class OutlookImportTests
    {
        private readonly int positionId;

        public OutlookImportTests()
        {
            TestDatabase.Create("OutlookImportTests");
            RunStatus.OperatorLock = MutexOperator.None;
            Position p = new Position();
            p.PositionName = "Java工程师";
            Assert.True(p.Save());
            positionId = p.ID;

            string inbox = Path.Combine(Path.GetTempPath(), "OutlookImportTests", "store", "收件箱");
            if (Directory.Exists(inbox))
                Directory.Delete(inbox, true);
            Directory.CreateDirectory(inbox);
            WriteMail(Path.Combine(inbox, "1.eml"), "应聘ＪＡＶＡ工程师", "Mon, 4 Mar 2024 10:00:00 +0800",
                "<html><body><p>个人简历</p><p>姓名：张三</p><p>性别：男</p><p>出生日期：1990年5月12日</p><p>工作经验：3年</p>"
                + "<p>电子邮件：zhangsan@example.com</p><p>手机：138-0013-8000</p><p>学历：本科</p></body></html>", null);
            WriteMail(Path.Combine(inbox, "2.eml"), "求职", "Tue, 5 Mar 2024 10:00:00 +0800",
                "<html><body><p>您好，简历见附件。</p></body></html>",
                File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "resume.doc")));
            // Attachments are saved here; a fresh machine has no such folder.
            string attachments = Path.Combine(Path.GetTempPath(), "Quavorio");
            if (Directory.Exists(attachments))
                Directory.Delete(attachments, true);
            Environment.SetEnvironmentVariable("ELSAVIA_OUTLOOK_STORE", Path.GetDirectoryName(inbox));
            Environment.SetEnvironmentVariable("ELSAVIA_OE_STORE", Path.GetDirectoryName(inbox));
        }

        private static string B64(byte[] data)
        {
            return Convert.ToBase64String(data, Base64FormattingOptions.InsertLineBreaks);
        }

        private static void WriteMail(string file, string subject, string date, string html, byte[] doc)
        {
            string body = "Content-Type: text/html; charset=utf-8\r\nContent-Transfer-Encoding: base64\r\n\r\n"
                + B64(Encoding.UTF8.GetBytes(html)) + "\r\n";
            if (doc != null)
                body = "Content-Type: multipart/mixed; boundary=\"b\"\r\n\r\n--b\r\n" + body
                    + "--b\r\nContent-Type: application/msword; name=\"resume.doc\"\r\n"
                    + "Content-Disposition: attachment; filename=\"resume.doc\"\r\nContent-Transfer-Encoding: base64\r\n\r\n"
                    + B64(doc) + "\r\n--b--\r\n";
            File.WriteAllText(file, "From: candidate <candidate@example.com>\r\nTo: hr@example.com\r\nSubject: =?utf-8?B?"
                + B64(Encoding.UTF8.GetBytes(subject)) + "?=\r\nDate: " + date + "\r\nMIME-Version: 1.0\r\n" + body);
        }

        /// <summary>The two mails became the two resumes under the position, and sql selects them.</summary>
        private void AssertTwoResumes(string sql)
        {
            Assert.Equal(new[] { "张三", "李四" },
                new BasicInfo().FindList("positionid=" + positionId + " order by name").Select(b => b.Name));
            Assert.Equal(2, new BasicInfo().GetRowCount(sql));
            Assert.Equal(2, new BasicInfo().GetRowCount(""));
        }

        private static void SelectInbox(Control form)
        {
            TreeView tree = form.Controls.OfType<TreeView>().FirstOrDefault()
                ?? form.Controls.OfType<DevComponents.AdvTree.AdvTree>().Single().Controls.OfType<TreeView>().Single();
            Assert.Equal(new[] { "收件箱" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
            tree.SelectedNode = tree.Nodes[0];
        }

        [Fact]
        public void Outlook_TickedMailsImportUnderTheMatchedOrPickedPosition()
        {
            int oneMail = 0;
            string sql = null;
            using (frmOutlookNew frm = new frmOutlookNew())
            {
                frm.Progressbar = new ProgressBarItem();
                frm.OnAnalyzeOneOutlookMail += delegate(int id) { Assert.Equal(positionId, id); oneMail++; };
                frm.OnAnalyzeOutlookMailComplete += delegate(string s) { sql = s; };
                frm.Show();
                SelectInbox(frm);
                DataGridView grid = frm.Controls.OfType<DataGridView>().Single();
                // Newest first; only the subject naming the position is matched and ticked.
                Assert.Equal(new object[] { "求职", false, 0, "应聘ＪＡＶＡ工程师", true, positionId },
                    grid.Rows.Cast<DataGridViewRow>().SelectMany(r => new[] { r.Cells["subject"].Value, r.Cells["chk"].Value, r.Cells["position"].Value }));
                ToolStrip bar = frm.Controls.OfType<ToolStrip>().Single();
                bar.Items.Cast<ToolStripItem>().Single(i => i.Text == "全选").PerformClick();
                // The matched mail's drop-down opened and left unchanged keeps its position.
                grid.CurrentCell = grid.Rows[1].Cells["position"];
                grid.BeginEdit(true);
                Assert.Equal("Java工程师", grid.EditingControl.Text);
                // The unmatched mail's position picked in its row's drop-down.
                grid.CurrentCell = grid.Rows[0].Cells["position"];
                grid.BeginEdit(true);
                ComboBox box = (ComboBox)grid.EditingControl;
                box.SelectedIndex = box.FindStringExact("Java工程师");
                Assert.Empty(Ui.Answering(() => bar.Items.Cast<ToolStripItem>().Single(i => i.Text == "导入").PerformClick()));
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            Assert.Equal(2, oneMail);
            Assert.Equal(MutexOperator.None, RunStatus.OperatorLock);
            AssertTwoResumes(sql);
        }

        [Fact]
        public void OutlookExpress_TickedMailsImportThroughMail2Resume()
        {
            ProgressBarItem progressbar = new ProgressBarItem();
            string sql = null;
            using (frmOE frmoe = new frmOE())
            {
                frmoe.Progressbar = progressbar;
                frmoe.Show();
                SelectInbox(frmoe);
                ToolStrip bar = frmoe.Controls.OfType<Bar>().Single().Controls.OfType<ToolStrip>().Single();
                bar.Items.Cast<ToolStripItem>().Single(i => i.Text == "全选").PerformClick();
                bar.Items.OfType<ToolStripComboBox>().Single().SelectedIndex = 1;
                bar.Items.Cast<ToolStripItem>().Single(i => i.Text == "导入").PerformClick();
                Assert.Equal(DialogResult.OK, frmoe.DialogResult);

                Mail2Resume mr = new Mail2Resume();
                mr.Progressbar = progressbar;
                mr.MailList = frmoe.MailList;
                mr.MailType = "oe";
                mr.OnAnalyzeMailComplete += delegate(string s) { sql = s; };
                mr.M2R();
            }
            RunStatus.OperatorLock = MutexOperator.None;
            AssertTwoResumes(sql);
        }
    }
}
