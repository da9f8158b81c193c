// Stand-in for Windows Explorer (explorer.exe), which the program starts with a folder after an export
// when the user asks to open the folder it was written to. It opens no window: it appends one line per
// request (time, folder) to the file explorer.log in the temp folder and exits.
using System;
using System.IO;

namespace Explorer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string folder = string.Join(" ", args);
            File.AppendAllText(Path.Combine(Path.GetTempPath(), "explorer.log"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t"
                + (Find(Path.GetDirectoryName(folder), Path.GetFileName(folder)) ?? folder) + Environment.NewLine);
        }

        // Mono splits a command line as a Unix shell does, so the backslashes the program joins a folder
        // with are lost ("net48\file\x" arrives as "net48filex"): the folder below dir whose path under
        // dir, less its separators, is rest; null when there is none.
        private static string Find(string dir, string rest)
        {
            if (rest == "")
                return dir;
            foreach (string sub in Directory.Exists(dir) ? Directory.GetDirectories(dir) : new string[0])
            {
                string name = Path.GetFileName(sub);
                string found = rest.StartsWith(name, StringComparison.Ordinal) ? Find(sub, rest.Substring(name.Length)) : null;
                if (found != null)
                    return found;
            }
            return null;
        }
    }
}
