/*
 * Holds process-wide run state as mutable static fields: activation and trial figures, version
 * strings, count limits, machine identifiers, the operation lock and a main form handle. Callers
 * read and assign these fields directly, so every form and thread sees the same values.
 * MutexOperatorMsg turns the current OperatorLock into a wait message for the user.
 */
using System;
using Quavorio.Framework;
using DevComponents.DotNetBar;

namespace CommonLibrary.Common
{
    /// <summary>
    /// 程序运行状态封装
    /// </summary>
    public class RunStatus
    {
        public static bool IsActive = false;
        public static bool TimeOut = false;

        public static int TrialDays = 30;
        public static int UseDays = 0;
        public static string Version = "";
        public static string DBVersion = "";
        public static string TamplateVersion = "";

        public static string CompanyGuid = "";
        public static string CSN = "100003";
        public static DateTime EndTime = DateTime.MinValue;
        public static bool CanUpdate = false;
        public static string ActiveCode = "";
        public static int Days = -1;

        public static int ResumeCount = 40;
        public static int InterviewCount = 40;
        public static int MailCount = 40;

        public static string CpuId = "";
        public static string MacAddress = "";

        /// <summary>
        /// None is the free state, for which MutexOperatorMsg gives an empty string.
        /// </summary>
        public static MutexOperator OperatorLock = MutexOperator.None;
        public static string MutexOperatorMsg
        {
            get
            {
                // Starting with an empty string means None returns "" rather than null.
                string msg = "";
                switch(OperatorLock)
                {
                    case MutexOperator.MailGet:
                        msg = "正在收取邮件，请稍候操作";
                        break;
                    case MutexOperator.MailSend:
                        msg = "正在发送邮件，请稍候操作";
                        break;
                    case MutexOperator.MsgSend:
                        msg = "正在发送短信，请稍候操作";
                        break;
                    case MutexOperator.ResumeImport:
                        msg = "正在导入简历，请稍候操作";
                        break;
                    case MutexOperator.DataRead:
                        msg = "正在读取数据，请稍候操作";
                        break;
                }
                return msg;
            }
        }
        public static IntPtr MainFormPtr;
    }
}
