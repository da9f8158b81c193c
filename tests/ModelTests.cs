using System;
using System.Diagnostics;
using System.IO;
using Quavorio.Framework.Database;
using Quavorio.Model;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Makes a fresh database from ElsaVia/Database.sql (copied beside the tests) the way the
    /// program's build does: sqlite3 reading the SQL. DBEnvironment.ConnectionString is process-wide,
    /// so test classes that use it share the "Database" collection and never run in parallel.
    /// </summary>
    public static class TestDatabase
    {
        public static string Create(string name)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            string db = Path.Combine(dir, name + ".db");
            File.Delete(db);
            ProcessStartInfo psi = new ProcessStartInfo("/bin/sh",
                "-c \"sqlite3 '" + db + "' < '" + Path.Combine(dir, "Database.sql") + "'\"");
            psi.UseShellExecute = false;
            using (Process p = Process.Start(psi))
            {
                p.WaitForExit();
                Assert.Equal(0, p.ExitCode);
            }
            DBEnvironment.ConnectionString = "Data Source=" + db;
            return db;
        }
    }

    [Collection("Database")]
    public class ModelTests
    {
        public ModelTests()
        {
            TestDatabase.Create("ModelTests");
        }

        private static int AddResume(string name, int positionId, DateTime birthday)
        {
            BasicInfo b = new BasicInfo();
            b.Name = name;
            b.PositionId = positionId;
            b.ResumeStatus = 1;
            b.Status = "新简历";
            b.Birthday = birthday;
            b.AddTime = new DateTime(2024, 3, 5, 14, 30, 0);
            b.ReceiveNotice = true;
            b.HireNotice = false;
            Assert.True(b.Save());
            Assert.Equal(DataBaseOperate.Add, b.LastOperate);
            return b.ID;
        }

        [Fact]
        public void Resume_AddFindUpdateCountDelete()
        {
            int id = AddResume("张三", 0, new DateTime(1990, 5, 17));
            int id2 = AddResume("李四", 0, new DateTime(1985, 1, 2));
            Assert.True(id > 0 && id2 == id + 1);

            BasicInfo b = new BasicInfo().FindByID(id) as BasicInfo;
            Assert.Equal(ModelDataSource.DataBase, b.ModelDataSource);
            Assert.Equal("张三", b.Name);
            Assert.True(b.ReceiveNotice);
            Assert.False(b.HireNotice);
            Assert.False(b.BoultNotice);
            Assert.Equal(new DateTime(1990, 5, 17), b.Birthday);
            Assert.Equal(new DateTime(2024, 3, 5, 14, 30, 0), b.AddTime);
            Assert.Equal(-1, b.Experience);

            // Excel import writes a column the model has no accessor for.
            b["interviewstatus"] = "";
            b.ResumeStatus = 2;
            b.No = id.ToString().PadLeft(6, '0');
            Assert.True(b.Save());
            Assert.Equal(DataBaseOperate.Update, b.LastOperate);

            BasicInfo counter = new BasicInfo();
            Assert.Equal(1, counter.GetRowCount("resumeStatus=2"));
            Assert.Equal(2, counter.GetRowCount(""));
            Assert.True(counter.Exist("no='" + b.No + "'"));
            Assert.Single(counter.FindList("resumeStatus=1"));

            Assert.True(new BasicInfo().Delete(id));
            Assert.False(counter.Exist("id=" + id));
            Assert.Equal(1, counter.GetRowCount(""));
        }

        [Fact]
        public void ResumeView_JoinsPositionAndFormatsDates()
        {
            Position p = new Position();
            p.PositionName = "会计";
            Assert.True(p.Save());
            // A position saved with its name only (mail import) reads its unset markers.
            Position read = new Position().FindByID(p.ID) as Position;
            Assert.Equal(-1, read.Exe);
            Assert.Equal("性别", read.Sex);

            int id = AddResume("王五", p.ID, new DateTime(1990, 5, 17));
            AddResume("赵六", 999, new DateTime(1988, 8, 8));

            VBasicInfoList view = new VBasicInfoList();
            string where = "resumestatus=1 and cast(strftime('%Y%m%d',birthday) as integer) >= 19900101";
            Assert.Equal(1, view.GetRowCount(where));
            VBasicInfoList v = Assert.Single(view.FindList(where + " order by id desc limit 0,40"));
            Assert.Equal(id, v.Id);
            Assert.Equal(id, v.Resumeid);
            Assert.Equal("会计", v.Positionname);
            Assert.Equal("1990-05-17", v.Birthday);
            Assert.Equal("2024-03-05", v.Addtime);
            Assert.True(v.ReceiveNotice);
            Assert.Equal(id, (new VBasicInfoList().FindByID(id) as VBasicInfoList).Id);
            // A resume whose position is gone still lists (left join).
            Assert.Equal(2, view.GetRowCount("resumestatus=1"));

            // Search by evaluation text: GetRowCount fails on the join, the forms fall back to *1.
            Valuation val = new Valuation();
            val.Resumeid = id;
            val.Content = "沟通能力强";
            val.Crtime = DateTime.Now;
            Assert.True(val.Save());
            string join = " left join valuation on vbasicinfolist.id = valuation.resumeid where valuation.content like '%沟通%' ";
            Assert.ThrowsAny<Exception>(() => view.GetRowCount(join));
            Assert.Equal(1, view.GetRowCount1(join));
            Assert.Equal("王五", Assert.Single(view.FindList1(join)).Name);
        }

        [Fact]
        public void InterviewView_BoolAndDateFilters()
        {
            int rid = AddResume("钱七", 0, new DateTime(1992, 2, 2));
            Interview i = new Interview();
            i.Resumeid = rid;
            i.Interviewtype = "初试";
            i.Startdt = new DateTime(2030, 1, 2, 9, 30, 0);
            i.Enddt = new DateTime(2030, 1, 2, 10, 0, 0);
            i.Status = "未通知";
            i.IsComplete = false;
            Assert.True(i.Save());
            Interview done = new Interview();
            done.Resumeid = rid;
            done.IsComplete = true;
            done.Status = "已完成";
            Assert.True(done.Save());

            VInterview view = new VInterview();
            string where = "iscomplete=0 and cast(strftime('%Y%m%d',startdt) as integer) = 20300102";
            VInterview v = Assert.Single(view.FindList(where));
            Assert.Equal(i.Id, v.Id);
            Assert.Equal(i.Id, v.InterviewId);
            Assert.False(v.IsComplete);
            Assert.Equal(new DateTime(2030, 1, 2, 9, 30, 0), v.Startdt);
            Assert.Equal("2030-01-02 09:30", v.Istartdt);
            Assert.Equal("2030-01-02 09:30", v.Interviewstartdt);
            Assert.Equal("钱七", v.Name);
            Assert.Equal(1, view.GetRowCount("iscomplete=1"));
            Assert.Single(view.FindList1(" where status='已完成'"));
            Assert.Equal("2030-01-02", view.GetTableWithSql("select distinct strftime('%Y-%m-%d',startdt) as startDt from vinterview where status='未通知' order by startdt desc").Rows[0][0]);
        }

        [Fact]
        public void Seed_SettingsTemplatesAndFirstStart()
        {
            Assert.Equal("1.0", (new DBVersion().FindByID(1) as DBVersion).Version);

            // A page-size change updates the seeded row instead of adding one.
            Viewcount vc = new Viewcount().FindBySql("type='resume'") as Viewcount;
            Assert.Equal(40, vc.Count);
            vc.Count = 20;
            Assert.True(vc.Save());
            Assert.Equal(20, (new Viewcount().FindBySql("type='resume'") as Viewcount).Count);
            Assert.Equal(40, (new Viewcount().FindBySql("type='mail'") as Viewcount).Count);
            Assert.Equal(40, (new Viewcount().FindBySql("type='interview'") as Viewcount).Count);
            Assert.Equal(3, new Viewcount().GetRowCount(""));

            User u = new User().FindBySql("account='admin' and password='admin'") as User;
            Assert.True(u.Active);

            foreach (string stage in new[] { "初试", "笔试", "2次面试", "3次面试", "终试" })
            {
                foreach (string type in new[] { "mail", "msg" })
                {
                    Tamplate t = new Tamplate().FindBySql("interviewsection='" + stage + "' and type='" + type + "'") as Tamplate;
                    Assert.Contains("[姓名]", t.Content);
                    Assert.Contains("[面试开始时间]", t.Content);
                }
            }

            // No Sysinfo row: the first start inserts it, and it gets id 1.
            Sysinfo s = new Sysinfo();
            Assert.False(s.Exist("id=1"));
            s.Companyguid = Guid.NewGuid().ToString();
            s.LastLoginDt = new DateTime(2024, 1, 1, 8, 0, 0);
            Assert.True(s.Save());
            Sysinfo again = new Sysinfo();
            Assert.True(again.Exist("id=1"));
            Assert.Equal(new DateTime(2024, 1, 1, 8, 0, 0), (again.FindByID(1) as Sysinfo).LastLoginDt);
        }

        [Fact]
        public void MailFlagsAndTemplateFileBytes()
        {
            Mail m = new Mail();
            m.Subject = "应聘";
            m.Location = 1;
            m.Attachments = true;
            m.IsDel = false;
            m.Date = new DateTime(2024, 6, 1, 12, 0, 0);
            Assert.True(m.Save());
            Mail found = Assert.Single(new Mail().FindList("location=1 and isDel=0 and attachments=1"));
            Assert.True(found.Attachments);
            Assert.False(found.IsExport);
            Assert.Equal(new DateTime(2024, 6, 1, 12, 0, 0), found.Date);

            Tamplatefile f = new Tamplatefile();
            f.Tamplateid = 1;
            f.Filename = "map.png";
            f.Filebytes = new byte[] { 0, 1, 2, 255 };
            Assert.True(f.Save());
            Tamplatefile back = Assert.Single(new Tamplatefile().FindList("tamplateid=1"));
            Assert.Equal(new byte[] { 0, 1, 2, 255 }, back.Filebytes);
        }
    }
}
