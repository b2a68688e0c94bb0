/*
 * Holds process-wide static settings and a data class for a device's shop details. The settings
 * are config file paths under the application's base directory, a player flag, a device serial
 * number and a URL.
 */
using System;
using System.Windows.Forms;

namespace MQTTClient {
    public class MainModel
    {
        public static Boolean IsPlayer = false;
        /// <summary>
        /// Paths are built by plain concatenation, relying on the base directory ending in a
        /// separator.
        /// </summary>
        public static string IniPath = AppDomain.CurrentDomain.BaseDirectory + "Config.ini";

        public static string StartIniPath = AppDomain.CurrentDomain.BaseDirectory + "StartConfig.ini";
        public static string IniPathStock = AppDomain.CurrentDomain.BaseDirectory + "StockConfig.ini";

        public static string ServerPath = AppDomain.CurrentDomain.BaseDirectory; 
        /// <summary>
        /// These start empty, and nothing in this class fills them.
        /// </summary>
        public static string DeviceSN = ""; 
        public static string URL = ""; 
    }

    public class DeviceShopInfo
    {
        public long deviceid { get; set; }
        public string tenantid { get; set; }
        public string shopid { get; set; }
        public string shopname { get; set; }
        public string devicesn { get; set; }
        public string devicecode { get; set; }
        public string address { get; set; }
        public string allclose { get; set; }
        public string tel { get; set; }
    }
 
}
