namespace UINHelper2.DefaultLanguage
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Globalization;
    using System.Resources;
    using System.Runtime.CompilerServices;

    [DebuggerNonUserCode, GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    internal class LEn_us
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal LEn_us()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static string AboutCopyRight
        {
            get
            {
                return ResourceManager.GetString("AboutCopyRight", resourceCulture);
            }
        }

        internal static string AboutEmail
        {
            get
            {
                return ResourceManager.GetString("AboutEmail", resourceCulture);
            }
        }

        internal static string AboutFeedBack
        {
            get
            {
                return ResourceManager.GetString("AboutFeedBack", resourceCulture);
            }
        }

        internal static string AboutFeedBackThanks
        {
            get
            {
                return ResourceManager.GetString("AboutFeedBackThanks", resourceCulture);
            }
        }

        internal static string AboutFeedBackYourAdvice
        {
            get
            {
                return ResourceManager.GetString("AboutFeedBackYourAdvice", resourceCulture);
            }
        }

        internal static string AboutFeedBackYourMail
        {
            get
            {
                return ResourceManager.GetString("AboutFeedBackYourMail", resourceCulture);
            }
        }

        internal static string AboutHomePage
        {
            get
            {
                return ResourceManager.GetString("AboutHomePage", resourceCulture);
            }
        }

        internal static string AboutQQ
        {
            get
            {
                return ResourceManager.GetString("AboutQQ", resourceCulture);
            }
        }

        internal static string AboutTitle
        {
            get
            {
                return ResourceManager.GetString("AboutTitle", resourceCulture);
            }
        }

        internal static string btnAdd
        {
            get
            {
                return ResourceManager.GetString("btnAdd", resourceCulture);
            }
        }

        internal static string btnCancel
        {
            get
            {
                return ResourceManager.GetString("btnCancel", resourceCulture);
            }
        }

        internal static string btnDelete
        {
            get
            {
                return ResourceManager.GetString("btnDelete", resourceCulture);
            }
        }

        internal static string btnEdit
        {
            get
            {
                return ResourceManager.GetString("btnEdit", resourceCulture);
            }
        }

        internal static string btnOK
        {
            get
            {
                return ResourceManager.GetString("btnOK", resourceCulture);
            }
        }

        internal static string btnRefresh
        {
            get
            {
                return ResourceManager.GetString("btnRefresh", resourceCulture);
            }
        }

        internal static string btnSave
        {
            get
            {
                return ResourceManager.GetString("btnSave", resourceCulture);
            }
        }

        internal static string btnSend
        {
            get
            {
                return ResourceManager.GetString("btnSend", resourceCulture);
            }
        }

        internal static string CheckNewVersion
        {
            get
            {
                return ResourceManager.GetString("CheckNewVersion", resourceCulture);
            }
        }

        internal static string CheckNoNetWork
        {
            get
            {
                return ResourceManager.GetString("CheckNoNetWork", resourceCulture);
            }
        }

        internal static string CheckNoNewVersion
        {
            get
            {
                return ResourceManager.GetString("CheckNoNewVersion", resourceCulture);
            }
        }

        internal static string CheckWaiting
        {
            get
            {
                return ResourceManager.GetString("CheckWaiting", resourceCulture);
            }
        }

        internal static string CommonProductName
        {
            get
            {
                return ResourceManager.GetString("CommonProductName", resourceCulture);
            }
        }

        internal static string CopyRightTo
        {
            get
            {
                return ResourceManager.GetString("CopyRightTo", resourceCulture);
            }
        }

        internal static string GetSN
        {
            get
            {
                return ResourceManager.GetString("GetSN", resourceCulture);
            }
        }

        internal static string lblContent
        {
            get
            {
                return ResourceManager.GetString("lblContent", resourceCulture);
            }
        }

        internal static string lblStatus
        {
            get
            {
                return ResourceManager.GetString("lblStatus", resourceCulture);
            }
        }

        internal static string lblTime
        {
            get
            {
                return ResourceManager.GetString("lblTime", resourceCulture);
            }
        }

        internal static string lblType
        {
            get
            {
                return ResourceManager.GetString("lblType", resourceCulture);
            }
        }

        internal static string Len_us
        {
            get
            {
                return ResourceManager.GetString("Len_us", resourceCulture);
            }
        }

        internal static string Lzh_cn
        {
            get
            {
                return ResourceManager.GetString("Lzh_cn", resourceCulture);
            }
        }

        internal static string MainButtonAbout
        {
            get
            {
                return ResourceManager.GetString("MainButtonAbout", resourceCulture);
            }
        }

        internal static string MainButtonOption
        {
            get
            {
                return ResourceManager.GetString("MainButtonOption", resourceCulture);
            }
        }

        internal static string MainButtonTask
        {
            get
            {
                return ResourceManager.GetString("MainButtonTask", resourceCulture);
            }
        }

        internal static string MainLabelChecking
        {
            get
            {
                return ResourceManager.GetString("MainLabelChecking", resourceCulture);
            }
        }

        internal static string MainLabelCheckUpdate
        {
            get
            {
                return ResourceManager.GetString("MainLabelCheckUpdate", resourceCulture);
            }
        }

        internal static string MainLabelFeedBack
        {
            get
            {
                return ResourceManager.GetString("MainLabelFeedBack", resourceCulture);
            }
        }

        internal static string MainLabelNoNetwork
        {
            get
            {
                return ResourceManager.GetString("MainLabelNoNetwork", resourceCulture);
            }
        }

        internal static string MainLabelNoNewVersion
        {
            get
            {
                return ResourceManager.GetString("MainLabelNoNewVersion", resourceCulture);
            }
        }

        internal static string MainStatusItisTime
        {
            get
            {
                return ResourceManager.GetString("MainStatusItisTime", resourceCulture);
            }
        }

        internal static string MessageBoxDelete
        {
            get
            {
                return ResourceManager.GetString("MessageBoxDelete", resourceCulture);
            }
        }

        internal static string MessageBoxError
        {
            get
            {
                return ResourceManager.GetString("MessageBoxError", resourceCulture);
            }
        }

        internal static string MessageBoxFillContent
        {
            get
            {
                return ResourceManager.GetString("MessageBoxFillContent", resourceCulture);
            }
        }

        internal static string MessageBoxInfor
        {
            get
            {
                return ResourceManager.GetString("MessageBoxInfor", resourceCulture);
            }
        }

        internal static string MessageBoxQues
        {
            get
            {
                return ResourceManager.GetString("MessageBoxQues", resourceCulture);
            }
        }

        internal static string MessageBoxTimeError
        {
            get
            {
                return ResourceManager.GetString("MessageBoxTimeError", resourceCulture);
            }
        }

        internal static string MessageBoxWarning
        {
            get
            {
                return ResourceManager.GetString("MessageBoxWarning", resourceCulture);
            }
        }

        internal static string MessageEvery
        {
            get
            {
                return ResourceManager.GetString("MessageEvery", resourceCulture);
            }
        }

        internal static string MessageStatusFinish
        {
            get
            {
                return ResourceManager.GetString("MessageStatusFinish", resourceCulture);
            }
        }

        internal static string MessageStatusOverdue
        {
            get
            {
                return ResourceManager.GetString("MessageStatusOverdue", resourceCulture);
            }
        }

        internal static string MessageStatusWaiting
        {
            get
            {
                return ResourceManager.GetString("MessageStatusWaiting", resourceCulture);
            }
        }

        internal static string MessageTime
        {
            get
            {
                return ResourceManager.GetString("MessageTime", resourceCulture);
            }
        }

        internal static string MessageTo
        {
            get
            {
                return ResourceManager.GetString("MessageTo", resourceCulture);
            }
        }

        internal static string MessageTypeOnce
        {
            get
            {
                return ResourceManager.GetString("MessageTypeOnce", resourceCulture);
            }
        }

        internal static string MessageTypeRepeat
        {
            get
            {
                return ResourceManager.GetString("MessageTypeRepeat", resourceCulture);
            }
        }

        internal static string OptionAutoRun
        {
            get
            {
                return ResourceManager.GetString("OptionAutoRun", resourceCulture);
            }
        }

        internal static string OptionLanguage
        {
            get
            {
                return ResourceManager.GetString("OptionLanguage", resourceCulture);
            }
        }

        internal static string OptionShowNotify
        {
            get
            {
                return ResourceManager.GetString("OptionShowNotify", resourceCulture);
            }
        }

        internal static string OptionTopMost
        {
            get
            {
                return ResourceManager.GetString("OptionTopMost", resourceCulture);
            }
        }

        internal static string OverdueMessage
        {
            get
            {
                return ResourceManager.GetString("OverdueMessage", resourceCulture);
            }
        }

        internal static string Regiditer
        {
            get
            {
                return ResourceManager.GetString("Regiditer", resourceCulture);
            }
        }

        internal static string Regiditered
        {
            get
            {
                return ResourceManager.GetString("Regiditered", resourceCulture);
            }
        }

        internal static string RegiditerError
        {
            get
            {
                return ResourceManager.GetString("RegiditerError", resourceCulture);
            }
        }

        internal static string RegiditerSuccess
        {
            get
            {
                return ResourceManager.GetString("RegiditerSuccess", resourceCulture);
            }
        }

        internal static string RegiditerText
        {
            get
            {
                return ResourceManager.GetString("RegiditerText", resourceCulture);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (ReferenceEquals(resourceMan, null))
                {
                    ResourceManager manager = new ResourceManager("UINHelper2.DefaultLanguage.LEn_us", typeof(LEn_us).Assembly);
                    resourceMan = manager;
                }
                return resourceMan;
            }
        }

        internal static string sn
        {
            get
            {
                return ResourceManager.GetString("sn", resourceCulture);
            }
        }

        internal static string TaskAutoRun
        {
            get
            {
                return ResourceManager.GetString("TaskAutoRun", resourceCulture);
            }
        }

        internal static string TaskLanguage
        {
            get
            {
                return ResourceManager.GetString("TaskLanguage", resourceCulture);
            }
        }

        internal static string TaskShowNotify
        {
            get
            {
                return ResourceManager.GetString("TaskShowNotify", resourceCulture);
            }
        }

        internal static string TaskTopMost
        {
            get
            {
                return ResourceManager.GetString("TaskTopMost", resourceCulture);
            }
        }

        internal static string UnitDay
        {
            get
            {
                return ResourceManager.GetString("UnitDay", resourceCulture);
            }
        }

        internal static string UnitHour
        {
            get
            {
                return ResourceManager.GetString("UnitHour", resourceCulture);
            }
        }

        internal static string UnitMinute
        {
            get
            {
                return ResourceManager.GetString("UnitMinute", resourceCulture);
            }
        }

        internal static string UnitMonth
        {
            get
            {
                return ResourceManager.GetString("UnitMonth", resourceCulture);
            }
        }

        internal static string UnitWeek
        {
            get
            {
                return ResourceManager.GetString("UnitWeek", resourceCulture);
            }
        }

        internal static string UnitYear
        {
            get
            {
                return ResourceManager.GetString("UnitYear", resourceCulture);
            }
        }

        internal static string UnRegiditered
        {
            get
            {
                return ResourceManager.GetString("UnRegiditered", resourceCulture);
            }
        }

        internal static string UserName
        {
            get
            {
                return ResourceManager.GetString("UserName", resourceCulture);
            }
        }

        internal static string WeekFriday
        {
            get
            {
                return ResourceManager.GetString("WeekFriday", resourceCulture);
            }
        }

        internal static string WeekMonday
        {
            get
            {
                return ResourceManager.GetString("WeekMonday", resourceCulture);
            }
        }

        internal static string WeekSaturday
        {
            get
            {
                return ResourceManager.GetString("WeekSaturday", resourceCulture);
            }
        }

        internal static string WeekSunday
        {
            get
            {
                return ResourceManager.GetString("WeekSunday", resourceCulture);
            }
        }

        internal static string WeekThursday
        {
            get
            {
                return ResourceManager.GetString("WeekThursday", resourceCulture);
            }
        }

        internal static string WeekTuesday
        {
            get
            {
                return ResourceManager.GetString("WeekTuesday", resourceCulture);
            }
        }

        internal static string WeekWednesday
        {
            get
            {
                return ResourceManager.GetString("WeekWednesday", resourceCulture);
            }
        }
    }
}
