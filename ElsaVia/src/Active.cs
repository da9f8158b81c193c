using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using CommonLibrary.Common;
using Quavorio.Framework.Encrypt;

namespace ElsaVia
{
    /// <summary>
    /// 软件激活信息
    /// </summary>
    public class Active
    {
        /// <summary>
        /// Reads the activation file sa.ecp ("activeCode[##]cpuId[##]mac", as the Quavorio readers
        /// split it), checks it against this machine and asks the activation service. Only then
        /// are ActiveCode, EndTime and Days set and true returned; any failure means not activated.
        /// </summary>
        public static bool Get()
        {
            try
            {
                StreamReader sr = new StreamReader(Application.StartupPath + "\\sa.ecp");
                string info = Encoding.UTF8.GetString(IntEncode.Decode(sr.ReadToEnd()));
                sr.Close();
                string[] arr = info.Split(new string[] { "[##]" }, StringSplitOptions.None);
                string code = arr[0];
                if (arr[1] != RunStatus.CpuId || arr[2].TrimEnd('\0') != RunStatus.MacAddress)
                    return false;

                SoftActive.ElsaViaActive active = new SoftActive.ElsaViaActive();
                active.Timeout = 10000;
                if (!active.CheckActive(code, RunStatus.CpuId, RunStatus.MacAddress))
                    return false;
                DateTime endTime = Convert.ToDateTime(active.GetActiveInfo(code));

                RunStatus.ActiveCode = code;
                RunStatus.EndTime = endTime;
                RunStatus.Days = (endTime - DateTime.Now).Days;
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
