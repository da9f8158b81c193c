// Stand-in for the vendor's updater program AppUpdate.exe, which the program starts beside ElsaVia.exe
// (HKUpdate.AskForUpdate) with the argument "pid:CSN" when the user accepts the update offer. It
// downloads and replaces nothing: it appends one line per request (time, process id, CSN) to the file
// app-update.log in the temp folder and exits.
using System;
using System.IO;

namespace AppUpdate
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string[] request = (args.Length > 0 ? args[0] : "").Split(new[] { ':' }, 2);
            File.AppendAllText(Path.Combine(Path.GetTempPath(), "app-update.log"),
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + request[0] + "\t" + (request.Length > 1 ? request[1] : "") + Environment.NewLine);
        }
    }
}
