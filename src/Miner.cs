/*
 * Reads a miner's state over the cgminer text API on port 4028 and runs commands or uploads files
 * on it over SSH, with the SSH user, password and timeout taken from Settings. Query sends
 * summary, stats and pools in that order, parses each reply with Parse and copies the fields into
 * a MinerInfo. Any failure on the way is caught and becomes the row's Result, with Online left
 * false. Run and Upload each open their own connection for one call and dispose it afterwards, so
 * no connection is shared between calls.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using Renci.SshNet;

namespace LTCTool
{
    // Talks to one miner: the cgminer API on port 4028, commands and uploads over SSH.
    public static class Miner
    {
        public static string Api(string ip, string command, int timeout)
        {
            using (var client = new TcpClient())
            {
                // TcpClient has no connect timeout of its own, so the connect is bounded by
                // waiting on ConnectAsync; ReceiveTimeout then bounds each read.
                if (!client.ConnectAsync(ip, 4028).Wait(timeout)) throw new TimeoutException(ip + ":4028");
                client.ReceiveTimeout = timeout;
                var stream = client.GetStream();
                var bytes = Encoding.ASCII.GetBytes(command);
                stream.Write(bytes, 0, bytes.Length);
                // Reads until the miner closes the connection, then trims trailing NUL characters
                // so the last value of the reply parses cleanly.
                using (var reader = new StreamReader(stream))
                    return reader.ReadToEnd().TrimEnd('\0');
            }
        }

        // A reply: sections split by '|', each key=value pairs split by ','.
        public static List<Dictionary<string, string>> Parse(string reply)
        {
            var sections = new List<Dictionary<string, string>>();
            // A reply ending in '|' yields an empty last section, which the First and Where
            // filters in Query pass over.
            foreach (var part in reply.Split('|'))
            {
                var section = new Dictionary<string, string>();
                foreach (var pair in part.Split(','))
                {
                    int eq = pair.IndexOf('=');
                    // eq > 0 skips tokens with no '=' or an empty key, such as the bare "SUMMARY"
                    // header, and a repeated key keeps its last value; "SUMMARY,Elapsed=12" gives
                    // {Elapsed: "12"}.
                    if (eq > 0) section[pair.Substring(0, eq)] = pair.Substring(eq + 1);
                }
                sections.Add(section);
            }
            return sections;
        }

        /// <summary>
        /// Invariant culture makes "9500.00" parse the same under any locale; a malformed number
        /// throws, and Query catches it.
        /// </summary>
        static double Number(string text) => double.Parse(text, CultureInfo.InvariantCulture);

        public static MinerInfo Query(string ip, int timeout)
        {
            var miner = new MinerInfo { IP = ip };
            try
            {
                // Sections are found by a key they carry, not by position; if no section has it,
                // First throws and the miner counts as failed.
                var summary = Parse(Api(ip, "summary", timeout)).First(s => s.ContainsKey("MHS 5s"));
                miner.HashRate5s = Number(summary["MHS 5s"]);
                miner.HashRateAvg = Number(summary["MHS av"]);
                miner.Uptime = TimeSpan.FromSeconds(Number(summary["Elapsed"])).ToString();
                var stats = Parse(Api(ip, "stats", timeout));
                var version = stats.First(s => s.ContainsKey("Type"));
                miner.Type = version["Type"];
                miner.Firmware = version["Miner"];
                var state = stats.First(s => s.ContainsKey("fan_num"));
                miner.WorkMode = state["Mode"];
                // Reads fan1 to fanN for N = fan_num: fan_num=4 with fan1=0 gives Fans
                // "0/5400/5400/5400" and MinFan 0, while fan_num=0 makes Min throw.
                var fans = Enumerable.Range(1, int.Parse(state["fan_num"])).Select(i => int.Parse(state["fan" + i])).ToList();
                miner.Fans = string.Join("/", fans);
                miner.MinFan = fans.Min();
                // The highest of temp1 to tempN; sensors at 95, 97 and 99 give 99.
                miner.MaxTemp = Enumerable.Range(1, int.Parse(state["temp_num"])).Max(i => Number(state["temp" + i]));
                var pools = Parse(Api(ip, "pools", timeout)).Where(s => s.ContainsKey("POOL")).ToList();
                // A pool slot the miner does not report stays null.
                string Pool(int i, string key) => i < pools.Count ? pools[i][key] : null;
                miner.Pool1 = Pool(0, "URL"); miner.Worker1 = Pool(0, "User");
                miner.Pool2 = Pool(1, "URL"); miner.Worker2 = Pool(1, "User");
                miner.Pool3 = Pool(2, "URL"); miner.Worker3 = Pool(2, "User");
                // Set last, so Online is true only when every read above succeeded.
                miner.Online = true;
            }
            catch (Exception ex)
            {
                // GetBaseException gives the innermost cause, such as the socket error inside the
                // AggregateException that Wait throws.
                miner.Result = ex.GetBaseException().Message;
            }
            return miner;
        }

        static ConnectionInfo Connection(Settings settings, string ip) =>
            new PasswordConnectionInfo(ip, settings.SshUser, settings.SshPassword) { Timeout = TimeSpan.FromMilliseconds(settings.Timeout) };

        // Runs a command line; returns its output, or throws with its error text and exit status.
        public static string Run(Settings settings, string ip, string command)
        {
            using (var client = new SshClient(Connection(settings, ip)))
            {
                client.Connect();
                var result = client.RunCommand(command);
                // A non-zero exit becomes an exception whose message is stderr plus the status,
                // such as "sh: uptime: not found (exit 127)".
                if (result.ExitStatus != 0) throw new Exception(result.Error.Trim() + " (exit " + result.ExitStatus + ")");
                return result.Result;
            }
        }

        public static void Upload(Settings settings, string ip, string path, Stream data)
        {
            using (var client = new ScpClient(Connection(settings, ip)))
            {
                client.Connect();
                // The caller owns the data stream and must dispose it.
                client.Upload(data, path);
            }
        }
    }
}
