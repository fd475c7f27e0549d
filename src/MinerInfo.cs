/*
 * Holds one miner's state as both the grid and the CSV export see it: DisplayName gives the grid
 * header, CsvHelper's Name gives the CSV header, and Ignore keeps the selection box out of the
 * CSV. Query fills a new instance for each scan.
 */
using System.ComponentModel;
using CsvHelper.Configuration.Attributes;

namespace LTCTool
{
    // One row of the miner grid; the properties are the grid's columns and the CSV's.
    public class MinerInfo
    {
        [DisplayName("选择"), Ignore] public bool Selected { get; set; }
        [DisplayName("IP"), Name("IP")] public string IP { get; set; }
        [DisplayName("状态"), Name("Status")] public string Status { get; set; }
        [DisplayName("类型"), Name("Type")] public string Type { get; set; }
        /// <summary>
        /// Both rates are in MH/s, as the API's MHS fields report them.
        /// </summary>
        [DisplayName("5秒算力(MH/s)"), Name("MHS 5s")] public double HashRate5s { get; set; }
        [DisplayName("平均算力(MH/s)"), Name("MHS av")] public double HashRateAvg { get; set; }
        [DisplayName("最高温度(°C)"), Name("Max temperature")] public double MaxTemp { get; set; }
        [DisplayName("风扇转速(RPM)"), Name("Fans")] public string Fans { get; set; }
        [DisplayName("运行时间"), Name("Uptime")] public string Uptime { get; set; }
        [DisplayName("工作模式"), Name("Work mode")] public string WorkMode { get; set; }
        [DisplayName("固件版本"), Name("Firmware")] public string Firmware { get; set; }
        [DisplayName("矿池1"), Name("Pool 1")] public string Pool1 { get; set; }
        [DisplayName("矿工1"), Name("Worker 1")] public string Worker1 { get; set; }
        [DisplayName("矿池2"), Name("Pool 2")] public string Pool2 { get; set; }
        [DisplayName("矿工2"), Name("Worker 2")] public string Worker2 { get; set; }
        [DisplayName("矿池3"), Name("Pool 3")] public string Pool3 { get; set; }
        [DisplayName("矿工3"), Name("Worker 3")] public string Worker3 { get; set; }
        [DisplayName("操作结果"), Name("Result")] public string Result { get; set; }

        public bool Online;
        public int MinFan;
    }
}
