using Microsoft.Office.Interop.Outlook;

namespace Quavorio.Framework.Outlook
{
    /// <summary>
    /// Outlook服务: OutlookInit's background loop calls OperateOutlook every 200 ms. The first call
    /// starts Outlook (the application and its MAPI namespace), so that it runs before the import
    /// dialog reads the mails; every later call returns at once. It never throws, since an
    /// exception on that thread would end the program.
    /// </summary>
    public class OutlookService
    {
        private static Application outlookApp;
        private static bool started;

        public static void OperateOutlook()
        {
            if (started)
            {
                return;
            }
            started = true;
            try
            {
                outlookApp = new ApplicationClass();
                outlookApp.GetNamespace("MAPI");
            }
            catch
            {
                outlookApp = null;
            }
        }
    }
}
