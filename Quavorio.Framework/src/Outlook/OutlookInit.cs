using System.Threading;

namespace Quavorio.Framework.Outlook
{
    public class OutlookInit
    {
        private static Thread thread;
        public static void Init()
        {
            // While a thread exists, later calls start no second loop.
            if (thread == null)
            {
                thread = new Thread(FF);
                // A background thread, so the polling loop does not keep the process alive at
                // exit.
                thread.IsBackground = true;
                thread.Start();
            }
        }

        private static void FF()
        {
            while (true)
            {
                OutlookService.OperateOutlook();
                // Polls OutlookService every 200 ms until End aborts the thread.
                Thread.Sleep(200);
            }
        }
        public static void End()
        {
            thread.Abort();
            thread = null;
        }
    }
}
