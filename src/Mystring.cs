/*
 * Gathers static helpers that share no state. They read machine identifiers from network
 * interfaces, WMI and DNS, set up the WebBrowser through the registry and call page scripts, and
 * produce Unix millisecond timestamps and date text. They also split strings to fixed lengths,
 * convert files to and from Base64, compute MD5 and convert amounts to Chinese capital numerals.
 * The identifier and browser helpers catch their exceptions and fall back to an empty string, 0 or
 * doing nothing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;

namespace tenderFileEdit
{
    /// <summary>
    /// 字符串、机器码、时间戳、Base64 与网页脚本工具类
    /// </summary>
    class Mystring
    {
        #region 机器码
        /// <summary>
        /// 获取网卡MAC地址（取不到时为空）
        /// </summary>
        public static string GetMacByNetworkInterface()
        {
            try
            {
                foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
                {
                    // Takes the first non-loopback interface that has a hardware address, in the
                    // order the system lists them; interface state is not checked. The bytes are
                    // joined like "00-1A-2B-3C-4D-5E".
                    if (ni.NetworkInterfaceType != NetworkInterfaceType.Loopback && ni.GetPhysicalAddress().GetAddressBytes().Length > 0)
                    {
                        return string.Join("-", ni.GetPhysicalAddress().GetAddressBytes().Select(b => b.ToString("X2")));
                    }
                }
            }
            catch (Exception)
            {
            }
            return "";
        }

        public static string GetCPUNumber()
        {
            return Wmi("Win32_Processor", "ProcessorId");
        }

        public static string GetHardDiskNumber()
        {
            return Wmi("Win32_PhysicalMedia", "SerialNumber");
        }

        public static string GetBIOSSerialNumber()
        {
            // Reads SerialNumber from the Win32_BaseBoard class.
            return Wmi("Win32_BaseBoard", "SerialNumber");
        }

        /// <summary>
        /// 读取WMI属性；WMI不可用（如Mono）时为空
        /// </summary>
        private static string Wmi(string wmiClass, string property)
        {
            try
            {
                using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT " + property + " FROM " + wmiClass))
                {
                    foreach (ManagementObject mo in searcher.Get())
                    {
                        // Returns the property of the first object found. A null property becomes
                        // "" through Convert.ToString, and a query with no objects falls through
                        // to "".
                        return Convert.ToString(mo[property]).Trim();
                    }
                }
            }
            catch (Exception)
            {
            }
            return "";
        }

        /// <summary>
        /// 获取本机IPv4地址（取不到时为空）
        /// </summary>
        public static string GetLocalIP()
        {
            try
            {
                foreach (IPAddress ip in Dns.GetHostEntry(Dns.GetHostName()).AddressList)
                {
                    // The first IPv4 address in the host's DNS list is returned, whichever adapter
                    // it belongs to.
                    if (ip.AddressFamily == AddressFamily.InterNetwork)
                    {
                        return ip.ToString();
                    }
                }
            }
            catch (Exception)
            {
            }
            return "";
        }
        #endregion

        #region WebBrowser
        /// <summary>
        /// 获取IE（WebBrowser控件）的主版本号，取不到时为0
        /// </summary>
        public static int GetBrowserVersion()
        {
            try
            {
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Internet Explorer"))
                {
                    // svcVersion is tried first because from IE 10 on, Version holds a 9.x value.
                    // For example, "11.0.9600.0" yields 11. A non-numeric first part makes
                    // int.Parse throw, and the method then returns 0.
                    string ver = key == null ? null : Convert.ToString(key.GetValue("svcVersion") ?? key.GetValue("Version"));
                    if (!string.IsNullOrEmpty(ver))
                    {
                        return int.Parse(ver.Split('.')[0]);
                    }
                }
            }
            catch (Exception)
            {
            }
            return 0;
        }

        /// <summary>
        /// 是否为支持浏览器仿真设置的Windows（Windows 7及以上）
        /// </summary>
        public static bool IfWindowsSupport()
        {
            // Windows 7 is NT 6.1, so any later NT version also passes.
            return Environment.OSVersion.Platform == PlatformID.Win32NT && Environment.OSVersion.Version >= new Version(6, 1);
        }

        /// <summary>
        /// 在注册表中设置本程序WebBrowser控件的文档模式
        /// </summary>
        public static void SetWebBrowserFeatures(int ieVersion)
        {
            try
            {
                string exe = Path.GetFileName(Application.ExecutablePath);
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION"))
                {
                    // Example values: ieVersion 11 or above writes 11001 (IE11 edge mode
                    // regardless of DOCTYPE), 10 writes 10000 and 9 writes 9000. The entry is
                    // keyed by the exe file name under the current user's hive.
                    key.SetValue(exe, ieVersion >= 11 ? 11001 : ieVersion * 1000, RegistryValueKind.DWord);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 调用页面脚本，参数为“函数名|参数1|参数2…”；页面未加载时返回null
        /// </summary>
        public static object EXEC_JS(WebBrowser webBrowser, string param)
        {
            if (webBrowser.Document == null)
            {
                return null;
            }
            // Every argument is passed as a string, so "showPage|3|a" calls showPage("3", "a"). An
            // argument cannot itself contain "|".
            string[] arr = param.Split('|');
            return webBrowser.Document.InvokeScript(arr[0], arr.Skip(1).Cast<object>().ToArray());
        }
        #endregion

        #region 时间
        /// <summary>
        /// 当前时间戳（毫秒）
        /// </summary>
        public static string GetTimeStamp()
        {
            return GetTimeStamp(DateTime.Now);
        }

        public static string GetTimeStamp(DateTime date)
        {
            // ToUniversalTime converts Local and Unspecified times from local time before the Unix
            // epoch is subtracted. The cast drops fractions, so 1970-01-01 00:00:01.5 UTC gives
            // "1000".
            return ((long)(date.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds).ToString();
        }

        /// <summary>
        /// yyyy-MM-dd HH:mm:ss.fff
        /// </summary>
        public static string GetDefaultTime23(DateTime date)
        {
            // HH gives a 24-hour clock, and a four-digit year makes the result 23 characters long.
            return date.ToString("yyyy-MM-dd HH:mm:ss.fff");
        }
        #endregion

        #region 字符串与Base64
        /// <summary>
        /// 按固定长度切分字符串
        /// </summary>
        public static List<string> getStrList(string str, int length)
        {
            List<string> list = new List<string>();
            for (int i = 0; i < str.Length; i += length)
            {
                // The last piece takes whatever is left. "abcdefg" with length 3 gives "abc",
                // "def" and "g"; an empty string gives an empty list.
                list.Add(str.Substring(i, Math.Min(length, str.Length - i)));
            }
            return list;
        }

        /// <summary>
        /// 按固定长度分段读取文本文件
        /// </summary>
        public static IEnumerable<string> list(string path, int size)
        {
            // The whole file is read into memory before it is split.
            return getStrList(File.ReadAllText(path), size);
        }

        public static bool Base64StringToFile(string base64, string path)
        {
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                // Invalid Base64 or a path that cannot be written is caught and reported as false.
                File.WriteAllBytes(path, Convert.FromBase64String(base64));
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static void ConvertFileToBase64(string src, string dest)
        {
            File.WriteAllText(dest, Convert.ToBase64String(File.ReadAllBytes(src)));
        }

        public static string GetMD5(string text, string charset)
        {
            using (MD5 md5 = MD5.Create())
            {
                // charset is an encoding name such as "utf-8". The same text hashes differently
                // under different charsets.
                byte[] hash = md5.ComputeHash(Encoding.GetEncoding(charset).GetBytes(text));
                return string.Concat(hash.Select(b => b.ToString("x2")));
            }
        }

        /// <summary>
        /// 金额转中文大写，如 1203.5 为“壹仟贰佰零叁元伍角整”
        /// </summary>
        public static string MoneyToUpper(string money)
        {
            const string digits = "零壹贰叁肆伍陆柒捌玖";
            string[] units = { "", "拾", "佰", "仟" };
            string[] sections = { "", "万", "亿", "万" };
            // Math.Round on decimal rounds half to even, so "0.125" becomes 0.12 and "0.135"
            // becomes 0.14. decimal.Parse follows the current culture.
            decimal value = Math.Round(decimal.Parse(money), 2);
            string sign = value < 0 ? "负" : "";
            value = Math.Abs(value);
            long yuan = (long)Math.Floor(value);
            // After rounding to two places, the fraction times 100 is a whole number of fen. For
            // example, 1203.50 gives yuan 1203 and fen 50.
            int fen = (int)((value - yuan) * 100);
            StringBuilder sb = new StringBuilder();
            string s = yuan.ToString();
            bool zero = false;
            // Digits are read left to right. pos is the digit's power of ten: its remainder by 4
            // picks 拾/佰/仟, and its quotient by 4 picks 万/亿.
            for (int i = 0; i < s.Length; i++)
            {
                int pos = s.Length - 1 - i;
                int d = s[i] - '0';
                if (d == 0)
                {
                    zero = true;
                }
                else
                {
                    // A run of zeros adds a single 零 before the next non-zero digit, and never at
                    // the start, so 10001 gives 壹万零壹.
                    if (zero && sb.Length > 0)
                    {
                        sb.Append('零');
                    }
                    zero = false;
                    sb.Append(digits[d]).Append(units[pos % 4]);
                }
                // A section name follows its four-digit group only when that group has a non-zero
                // digit. 100000 gives 壹拾万, while 100000000 skips the all-zero 万 group and gives
                // 壹亿.
                if (pos % 4 == 0 && pos > 0 && s.Substring(Math.Max(0, i - 3), Math.Min(4, i + 1)).Any(c => c != '0'))
                {
                    sb.Append(sections[pos / 4]);
                }
            }
            if (sb.Length > 0)
            {
                sb.Append('元');
            }
            int jiao = fen / 10;
            int f = fen % 10;
            if (jiao == 0 && f == 0)
            {
                // Whole amounts end in 整, and zero gives 零元整.
                return sign + (sb.Length == 0 ? "零元" : sb.ToString()) + "整";
            }
            if (jiao > 0)
            {
                sb.Append(digits[jiao]).Append('角');
            }
            else if (sb.Length > 0)
            {
                // A zero jiao between yuan and fen writes 零, so 12.05 gives 壹拾贰元零伍分, but 0.05
                // gives just 伍分.
                sb.Append('零');
            }
            if (f > 0)
            {
                sb.Append(digits[f]).Append('分');
            }
            else
            {
                // 整 closes amounts that have no fen, as in 伍角整.
                sb.Append('整');
            }
            return sign + sb.ToString();
        }
        #endregion
    }
}
