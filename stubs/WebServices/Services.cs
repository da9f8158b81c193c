// Stand-in for the program's web services: the work behind each SOAP method the proxies call.
// Every class keeps its state in small text files of the data folder, read on each call:
//   record.txt    HKRecord: "cpuId<TAB>mac<TAB>yyyy-MM-dd HH:mm:ss", the first-use date per machine
//   version.txt   HKUpdate: the latest program version (no file: no update)
//   accounts.txt  HKUpdate, HKSms: "activeCode,cpuId,mac,smsCount", the active codes the services know
//   sms.txt       HKSms: "time<TAB>activeCode<TAB>mobile<TAB>answer<TAB>content", each message asked for
//   trend.txt     HKAdandTrend: news lines "message[#hk#]url[#hk#]id"; the last line is the current one
//   tamplate\     HKTamplate: "www" (XML whose root holds the version attribute) and the template files
// ElsaViaActive is a licence server stand-in: it refuses every activation.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;

namespace WebServices
{
    public class HKRecord
    {
        private string file;

        public HKRecord(string data)
        {
            file = Path.Combine(data, "record.txt");
        }

        public string GetFirstDt(string cpuId, string macAddress)
        {
            foreach (string line in Lines(file))
            {
                string[] parts = line.Split('\t');
                if (parts.Length == 3 && parts[0] == cpuId && parts[1] == macAddress)
                    return parts[2];
            }
            return "";
        }

        // info: csn, version, isActive, cpuId, mac
        public void UpdateRecordNew(string[] info)
        {
            Record(info[3], info[4]);
        }

        // info: csn, version, company, city, hr, tel, email, isActive, cpuId, mac
        public void AddFirstRecordNew(string[] info)
        {
            Record(info[8], info[9]);
        }

        private void Record(string cpuId, string macAddress)
        {
            if (GetFirstDt(cpuId, macAddress) == "")
                File.AppendAllText(file, cpuId + "\t" + macAddress + "\t" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\n");
        }

        public static string[] Lines(string path)
        {
            if (!File.Exists(path))
                return new string[0];
            return File.ReadAllText(path, Encoding.UTF8).Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
        }
    }

    public class HKUpdate
    {
        private string data;

        public HKUpdate(string data)
        {
            this.data = data;
        }

        public bool ChkUP(string activeCode)
        {
            return HKSms.Account(data, activeCode) != null;
        }

        public bool CheckUpdate2(string activeCode)
        {
            return HKSms.Account(data, activeCode) != null;
        }

        public bool CheckUpdate(string activeCode, string csn, string version)
        {
            string[] latest = HKRecord.Lines(Path.Combine(data, "version.txt"));
            return latest.Length > 0 && new Version(version) < new Version(latest[0].Trim());
        }
    }

    public class HKTamplate
    {
        private string folder;

        public HKTamplate(string data)
        {
            folder = Path.Combine(data, "tamplate");
        }

        public string CheckUpdate()
        {
            string www = Path.Combine(folder, "www");
            if (!File.Exists(www))
                return "";
            XmlDocument doc = new XmlDocument();
            doc.Load(www);
            return doc.DocumentElement.GetAttribute("version");
        }

        public string GetFileStream(string version, string fileName)
        {
            if (version != CheckUpdate())
                throw new ArgumentException("No template version " + version);
            if (Path.GetFileName(fileName) != fileName || !File.Exists(Path.Combine(folder, fileName)))
                throw new ArgumentException("No template file " + fileName);
            return File.ReadAllText(Path.Combine(folder, fileName), Encoding.UTF8);
        }
    }

    public class HKAdandTrend
    {
        private string data;

        public HKAdandTrend(string data)
        {
            this.data = data;
        }

        public string GetTrend(string csn)
        {
            string[] lines = HKRecord.Lines(Path.Combine(data, "trend.txt"));
            return lines.Length > 0 ? lines[lines.Length - 1] : "";
        }
    }

    public class HKSms
    {
        private string data;

        public HKSms(string data)
        {
            this.data = data;
        }

        // The answers are the status words the program knows; only "success" counts as sent.
        public string Send(string guid, string cpuId, string macAddress, string mobile, string content)
        {
            string[] account = Account(data, guid);
            string answer;
            if (account == null)
                answer = "notactive";
            else if (account[1] != cpuId || account[2] != macAddress)
                answer = "erroractiveinfo";
            else if (Total(account) == 0)
                answer = "nosmscount";
            else if (Sent(guid) >= Total(account))
                answer = "smsuseout";
            else
                answer = "success";
            File.AppendAllText(Path.Combine(data, "sms.txt"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + guid + "\t" + mobile
                + "\t" + answer + "\t" + (content ?? "").Replace("\r", " ").Replace("\n", " ") + "\n");
            return answer;
        }

        // "bought:sent" for the active code.
        public string GetInfo(string activeCode)
        {
            string[] account = Account(data, activeCode);
            return (account == null ? 0 : Total(account)) + ":" + Sent(activeCode);
        }

        private int Sent(string activeCode)
        {
            int sent = 0;
            foreach (string line in HKRecord.Lines(Path.Combine(data, "sms.txt")))
            {
                string[] parts = line.Split('\t');
                if (parts.Length > 3 && parts[1] == activeCode && parts[3] == "success")
                    sent++;
            }
            return sent;
        }

        private static int Total(string[] account)
        {
            return int.Parse(account[3]);
        }

        public static string[] Account(string data, string activeCode)
        {
            foreach (string line in HKRecord.Lines(Path.Combine(data, "accounts.txt")))
            {
                string[] parts = line.Split(',');
                // An empty code, which an unactivated copy sends, never matches.
                if (parts.Length == 4 && parts[0] != "" && parts[0] == activeCode)
                    return parts;
            }
            return null;
        }
    }

    public class ElsaViaActive
    {
        public ElsaViaActive(string data)
        {
        }

        public string CreateActiveConfigmCode(string activeCode)
        {
            return "";
        }

        public bool CheckActive(string code, string cpuId, string macAddress)
        {
            return false;
        }

        public string GetActiveInfo(string code)
        {
            return "";
        }
    }
}
