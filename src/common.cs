/*
 * Holds process-wide static state: settings, file paths, the startup Run registry key and the
 * in-memory messages loaded from XML. rm chooses resource strings by option.language, so option
 * must be set before rm is read. SysDateTime truncates the clock to the minute, and MessageUseful
 * returns only Waiting messages.
 */
namespace UINHelper2
{
    using Microsoft.Win32;
    using System;
    using System.Data;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Web.Security;
    using UINHelper2.DefaultLanguage;

    public class common
    {
        public static ProductInformation ProductionInfor;
        public static string RegeditFilePath = (Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\UINHelper.dat");
        public static int RegisteredUnit = 1;
        public static RegistryKey regWrite = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);
        public static MessageDataSet Message = new MessageDataSet();
        public static bool FinishReadXML = false;
        public static Option option;
        public static string IniFilePath = (System.Windows.Forms.Application.StartupPath + @"\UINHelper.ini");
        public static string XmlFilePath = (System.Windows.Forms.Application.StartupPath + @"\message.xml");
        public static ResourceManager rm
        {
            get
            {
                // Any language value matching neither enum name, such as an empty string, falls
                // back to LZh_cn.
                ResourceManager manager = LZh_cn.ResourceManager;
                if (option.language == Language.Len_us.ToString())
                {
                    return LEn_us.ResourceManager;
                }
                if (option.language == Language.Lzh_cn.ToString())
                {
                    manager = LZh_cn.ResourceManager;
                }
                return manager;
            }
        }
        public static DateTime SysDateTime
        {
            get
            {
                DateTime now = DateTime.Now;
                // Seconds and fractions are dropped, so 14:05:37.9 becomes 14:05:00.
                return new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, 0);
            }
        }
        public static MessageDataSet.MessageDataTableRow[] MessageUseful
        {
            get
            {
                // Waiting is 0, so the filter string is "state =0".
                return (MessageDataSet.MessageDataTableRow[]) Message.MessageDataTable.Select("state =" + (int)MessageStatus.Waiting);
            }
        }

        public void ReadXML()
        {
            Message = new XmlSerializerFile(XmlFilePath).ReadXML();
            // This flag is set even when the read failed, because ReadXML returns a set instead of
            // throwing.
            FinishReadXML = true;
        }

        public static string GetSerialNumberByName(string userName)
        {
            string hash = MD5(userName);
            // Five 4-character slices of the uppercase hex digest, at offsets 8, 24, 0, 16 and 28,
            // give a key like XXXX-XXXX-XXXX-XXXX-XXXX.
            return hash.Substring(8, 4) + "-" + hash.Substring(24, 4) + "-" + hash.Substring(0, 4) + "-" + hash.Substring(16, 4) + "-" + hash.Substring(28, 4);
        }

        private static string MD5(string str)
        {
            return FormsAuthentication.HashPasswordForStoringInConfigFile(str, "MD5").ToUpper();
        }

        /// <summary>
        /// Minute, Hour, Day and Week are minute counts (60, 24*60, 7*1440); Month and Year are
        /// Week plus one and two.
        /// </summary>
        public enum EUnit
        {
            Minute = 1,
            Hour = 60,
            Day = 1440,
            Week = 10080,
            Month = 10081,
            Year = 10082
        }

        public enum Language
        {
            Len_us,
            Lzh_cn
        }

        public enum MessageStatus
        {
            Waiting,
            Finish,
            Overdue
        }

        public enum MessageType
        {
            Once,
            Repeat
        }

        public enum RegeditStatus
        {
            Regedited,
            UnRegedited
        }
    }
}
