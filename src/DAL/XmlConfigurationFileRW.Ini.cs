/*
 * Reads and writes settings in an INI file named after the program's .config file through the
 * Win32 profile-string API. It also reads appSettings keys directly from any .config file as XML.
 * The INI path is recomputed from cfgFileName on each access, so changing that field redirects
 * later reads and writes.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;

namespace Obneza.HsHotelDAL
{
    /// <summary>
    /// 配置文件读写：程序配置（.config）的设置项抄在同名的 INI 文件（HotelBusiness.exe.ini）里，按键读取
    /// </summary>
    public static partial class XmlConfigurationFileRW
    {
        /// <summary>
        /// INI 文件中程序设置项所在的节（与配置文件的设置节同名）
        /// </summary>
        private const string SettingsSection = "Obneza.Hotel.Properties.Settings";

        /// <summary>
        /// 程序配置文件的路径；设置项抄入与它同名、扩展名为 .ini 的文件
        /// </summary>
        public static string cfgFileName = AppDomain.CurrentDomain.BaseDirectory + "HotelBusiness.exe.config";

        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

        [DllImport("kernel32")]
        private static extern long GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

        /// <summary>
        /// 与配置文件同名的 INI 文件
        /// </summary>
        private static string IniFileName
        {
            // For example, "...\HotelBusiness.exe.config" becomes "...\HotelBusiness.exe.ini".
            get { return Path.ChangeExtension(cfgFileName, ".ini"); }
        }

        /// <summary>
        /// 读 INI 文件（与配置文件同名）中某设置项的值；没有时为空串
        /// </summary>
        public static string IniReadValue(string key)
        {
            return IniReadValue(key, IniFileName);
        }

        /// <summary>
        /// 读指定 INI 文件中某设置项的值；文件或设置项不存在时为空串
        /// </summary>
        public static string IniReadValue(string key, string iniFilePath)
        {
            // The buffer holds 255 characters, so longer values come back cut to 254 characters.
            StringBuilder value = new StringBuilder(255);
            // Reads only SettingsSection, so keys that CreateXmlNode writes to another section are
            // not seen here. The empty default makes a missing file or key yield "".
            GetPrivateProfileString(SettingsSection, key, "", value, 255, iniFilePath);
            return value.ToString();
        }

        /// <summary>
        /// 把一个设置项写入 INI 文件（与配置文件同名）的某节：已有则改值，否则新增
        /// </summary>
        public static void CreateXmlNode(string section, string key, string value)
        {
            // The section is the caller's choice; IniReadValue finds the value only under
            // SettingsSection.
            WritePrivateProfileString(section, key, value, IniFileName);
        }

        /// <summary>
        /// 读某配置文件 appSettings 中某键的值；文件或键不存在时为 null
        /// </summary>
        public static string GetAppSettings(string configFileName, string key)
        {
            // A missing file gives null without loading anything.
            if (!File.Exists(configFileName))
            {
                return null;
            }
            XmlDocument doc = new XmlDocument();
            doc.Load(configFileName);
            // The first add element whose key matches wins, and the comparison is case-sensitive;
            // a malformed file makes Load throw.
            foreach (XmlNode node in doc.SelectNodes("/configuration/appSettings/add"))
            {
                XmlAttribute keyAttribute = node.Attributes["key"];
                if (keyAttribute != null && keyAttribute.Value == key)
                {
                    XmlAttribute valueAttribute = node.Attributes["value"];
                    // A matching key without a value attribute also yields null.
                    return valueAttribute == null ? null : valueAttribute.Value;
                }
            }
            return null;
        }
    }
}
