using System;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace SYLERO.CarManager.Common.Helpers
{
    /// <summary>
    /// 通用助手
    /// </summary>
    public class CommonHelper
    {
        /// <summary>
        /// 静态成员
        /// </summary>
        public static CommonHelper Instance { get; set; }

        /// <summary>
        /// 静态构造函数
        /// </summary>
        static CommonHelper()
        {
            Instance = new CommonHelper();
        }

        /// <summary>
        /// 读取应用程序配置
        /// </summary>
        public string GetAppSetting(string key)
        {
            return ConfigurationManager.AppSettings[key];
        }

        /// <summary>
        /// 程序所在目录
        /// </summary>
        public string GetCurrentDirectory()
        {
            // Either separator is trimmed and exactly one is appended, so the result has one
            // trailing separator whether or not BaseDirectory had one.
            return AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/') + Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// 配置文件目录
        /// </summary>
        public string GetCurrentConfigDirectory()
        {
            // The backslash is fixed here and is joined after the separator added by
            // GetCurrentDirectory.
            return GetCurrentDirectory() + "Config\\";
        }

        /// <summary>
        /// 本机IPv4地址
        /// </summary>
        public string GetAddressIP()
        {
            // Takes the first IPv4 address of this host in resolver order. IPv6 entries are
            // skipped.
            IPAddress address = Dns.GetHostAddresses(Dns.GetHostName()).FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork);
            return address == null ? IPAddress.Loopback.ToString() : address.ToString();
        }

        /// <summary>
        /// 本机网卡MAC地址
        /// </summary>
        public string GetMacAddressByAdapter()
        {
            // Skips loopback adapters and adapters without a hardware address. The first remaining
            // adapter in enumeration order wins, with no check of its operational status.
            NetworkInterface adapter = NetworkInterface.GetAllNetworkInterfaces()
                .FirstOrDefault(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback && n.GetPhysicalAddress().GetAddressBytes().Length > 0);
            // Returns empty when no adapter qualifies. Otherwise the address is uppercase hex with
            // no separators.
            return adapter == null ? string.Empty : adapter.GetPhysicalAddress().ToString();
        }

        /// <summary>
        /// 版本号
        /// </summary>
        public Version GetVerSion(string version)
        {
            Version result;
            // Null or malformed input gives 0.0 instead of throwing.
            return Version.TryParse(version, out result) ? result : new Version(0, 0);
        }

        /// <summary>
        /// 结束窗口所属的进程
        /// </summary>
        public void KillProcess(IntPtr hwnd)
        {
            // Processes without a window report a zero MainWindowHandle, so a zero handle would
            // match and kill all of them.
            if (hwnd == IntPtr.Zero) return;
            foreach (Process process in Process.GetProcesses().Where(p => p.MainWindowHandle == hwnd))
                process.Kill();
        }

        /// <summary>
        /// 字节数组转图片
        /// </summary>
        public Image byteArrayToImage(byte[] bytes)
        {
            if (bytes == null || bytes.Length == 0) return null;
            // The bitmap is copied because an image loaded from a stream needs that stream open
            // for its whole life, and this stream is disposed on return.
            using (var stream = new MemoryStream(bytes))
                return new Bitmap(Image.FromStream(stream));
        }

        /// <summary>
        /// 图片转字节数组
        /// </summary>
        public byte[] getImageByte(Image image)
        {
            if (image == null) return null;
            using (var stream = new MemoryStream())
            {
                // The output is always PNG, whatever the source format was.
                new Bitmap(image).Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// 本周第一天（周一）
        /// </summary>
        public DateTime GetWeekFirstDay(DateTime date)
        {
            // DayOfWeek counts Sunday as 0. Adding 6 and taking mod 7 makes Monday 0 and Sunday 6,
            // so a Sunday goes back six days to the Monday before. The time of day is dropped.
            int offset = ((int)date.DayOfWeek + 6) % 7;
            return date.Date.AddDays(-offset);
        }

        /// <summary>
        /// 本月第一天
        /// </summary>
        public DateTime GetMonthFirstDay(DateTime date)
        {
            return new DateTime(date.Year, date.Month, 1);
        }

        /// <summary>
        /// 本月最后一天
        /// </summary>
        public DateTime GetMonthLastDay(DateTime date)
        {
            // The first of the next month minus one day covers months of 28 to 31 days and leap
            // years. The result is at midnight.
            return GetMonthFirstDay(date).AddMonths(1).AddDays(-1);
        }

        /// <summary>
        /// 本年第一天
        /// </summary>
        public DateTime GetYearFirstDay(DateTime date)
        {
            return new DateTime(date.Year, 1, 1);
        }

        /// <summary>
        /// 本年最后一天
        /// </summary>
        public DateTime GetYearLastDay(DateTime date)
        {
            return new DateTime(date.Year, 12, 31);
        }
    }
}
