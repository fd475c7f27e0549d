/*
 * Persists the tool's options and the window state as one XML file. Load returns all defaults when
 * no file exists, and Save overwrites the whole file. XmlSerializer writes public properties and
 * public fields alike, so both kinds are saved even though the PropertyGrid shows only the
 * properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Xml.Serialization;

namespace LTCTool
{
    // What the tool keeps between runs (XML beside the exe): the settings shown in the settings dialog
    // (properties) and the state of the window (fields, which the PropertyGrid does not show).
    public class Settings
    {
        /// <summary>
        /// BaseDirectory is the program's folder, so the file sits there whatever the working
        /// directory.
        /// </summary>
        public static readonly string FilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LTCTool.settings.xml");

        [DisplayName("SSH用户 (SSH user)")] public string SshUser { get; set; } = "root";
        [DisplayName("SSH密码 (SSH password)")] public string SshPassword { get; set; } = "root";
        [DisplayName("超时 (Timeout, ms)")] public int Timeout { get; set; } = 2000;
        [DisplayName("扫描线程 (Scan threads)")] public int ScanThreads { get; set; } = 32;
        [DisplayName("监控间隔 (Monitor interval, s)")] public int MonitorInterval { get; set; } = 60;
        [DisplayName("温度上限 (Temperature limit, °C)")] public double TempLimit { get; set; } = 85;
        [DisplayName("最低算力 (Minimum hash rate, MH/s)")] public double MinHashRate { get; set; } = 8000;
        [DisplayName("最低风扇转速 (Minimum fan speed, RPM)")] public int MinFanSpeed { get; set; } = 1000;

        public List<IPRange> IPRanges = new List<IPRange>();
        public Pool[] Pools = { new Pool(), new Pool(), new Pool() };
        public List<string> UrlHistory = new List<string>();
        public bool NtpEnabled;
        public string NtpServer = "";
        public bool WorkModeEnabled;
        public string WorkMode = "normal";
        public bool English;

        public class IPRange { public string Range; public bool Checked; }

        public class Pool
        {
            public bool Enabled;
            public string Url = "", User = "", Password = "", CustomSuffix = "";
            public int Suffix = -1; // -1 none, 0 IP, 1 custom
        }

        /// <summary>
        /// MemberwiseClone copies the top level only: the clone shares IPRanges, Pools and
        /// UrlHistory with the original, so a change to their contents shows in both.
        /// </summary>
        public Settings Clone() => (Settings)MemberwiseClone();

        public static Settings Load()
        {
            // No file yet means every default set above.
            if (!File.Exists(FilePath)) return new Settings();
            using (var stream = File.OpenRead(FilePath))
                return (Settings)new XmlSerializer(typeof(Settings)).Deserialize(stream);
        }

        public void Save()
        {
            // File.Create truncates an existing file before the new XML is written.
            using (var stream = File.Create(FilePath))
                new XmlSerializer(typeof(Settings)).Serialize(stream, this);
        }
    }
}
