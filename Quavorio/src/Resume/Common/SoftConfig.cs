using System.IO;
using System.Windows.Forms;

namespace Quavorio.Resume.Common
{
    /// <summary>
    /// 软件配置
    /// </summary>
    public class SoftConfig
    {
        /// <summary>
        /// 保存主题和颜色，config\default.ini 写为 "Theme:A,R,G,B"，与 frmMain.SetStyle 读取的格式相同
        /// </summary>
        public static void RemeberColor(string theme, string color)
        {
            StreamWriter sw = new StreamWriter(Application.StartupPath + @"\config\default.ini", false);
            sw.Write(theme + ":" + color);
            sw.Close();
        }
    }
}
