/*
 * Calls OutlookService.OperateOutlook in an endless loop, sleeping 200 ms after each call, on one
 * background thread that Init starts and End aborts.
 */
using System.Windows.Forms;
using Quavorio.Framework.Outlook;
using System.Threading;

namespace Quavorio.Resume.Outlook
{
    public class OutlookInit
    {
        private static Thread thread;

        /// <summary>
        /// 导入
        /// </summary>
        public static void Init()
        {
            // Repeat calls start no second thread, even after End, because the field is never
            // cleared.
            if (thread == null)
            {
                thread = new Thread(new ThreadStart(FF));
                thread.IsBackground = true;
                thread.Start();
            }
        }

        private static void FF()
        {
            while (true)
            {
                OutlookService.OperateOutlook();
                Thread.Sleep(200);
            }
        }

        /// <summary>
        /// 结束
        /// </summary>
        public static void End()
        {
            // Needs a prior Init, since thread is null until then.
            thread.Abort();
        }
    }
}
