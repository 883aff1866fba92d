using System;
using Remote.Base.Helper;

namespace Remote.Base.Utils
{
    public class CommonUtil
    {
        /// <summary>Runs the action; what it throws is logged with the message given, not raised.</summary>
        public static void TryCatch(Action action, string message = "")
        {
            try
            {
                action();
            }
            catch (Exception ex)
            {
                LoggerHelper.WriteLog(message + "|" + ex);
            }
        }
    }
}
