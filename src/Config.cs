/*
 * Static fields shared across the program: fixed formats and constants, plus user settings and
 * per-generation values that callers assign.
 */
using System;
using System.Drawing;

namespace dorrevan
{
    static class Config
    {
        // 数字显示格式
        public static string NumberFormat = "0.00";

        // 用户设置，启动时从 UserConfig 读取，退出时写回
        public static Color BaopanColor;
        public static string UserPath;
        public static int SplitterX;
        public static int DisplayCar;
        public static int DisplayShip;
        public static int EncryptBit;

        // 每次生成报盘文件时设置
        public static string Uuid;
        public static DateTime NowTime;

        public static string ErrorMessage = "";

        /// <summary>
        /// Evaluates once, to "00010101000000", the 14-digit minimum timestamp.
        /// </summary>
        public static string DateTimeMin = DateTime.MinValue.ToString("yyyyMMddHHmmss");

        public static string DatabasePassword = "";

        // XP 用 Jet 4.0，其他系统用 ACE 12.0
        public static string XP = "5.1";
        /// <summary>
        /// ToString(2) keeps only major.minor, e.g. "6.1", so it can be compared with XP.
        /// </summary>
        public static string SysVersion = Environment.OSVersion.Version.ToString(2);

        // 四位，去掉点后写在报盘文件头的最后
        public static string Version = "1.0.0.0";
    }
}
