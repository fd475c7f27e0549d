// Stand-in for the Scrypt (LTC) miners that LTCTool manages: a device, not rebuilt. It serves one stand-in
// miner on each loopback address given (`127.0.0.2 127.0.0.3,hot 127.0.0.4,fan`; faults: hot, fan, slow):
// the cgminer plain-text API on port 4028 and SSH (root/root) on port 22, every answer computed from the
// miner's in-memory state.
using System.Net;
using System.Net.Sockets;
using System.Security.Claims;
using System.Text;
using System.Text.Json;
using Microsoft.DevTunnels.Ssh;
using Microsoft.DevTunnels.Ssh.Algorithms;
using Microsoft.DevTunnels.Ssh.Events;
using Microsoft.DevTunnels.Ssh.IO;
using Microsoft.DevTunnels.Ssh.Messages;
using Microsoft.DevTunnels.Ssh.Services;
using Microsoft.DevTunnels.Ssh.Tcp;

var miners = args.Select(arg => new StubMiner(arg)).ToList();
await Task.WhenAll(miners.SelectMany(m => new[] { m.ServeApi(), m.ServeSsh() }));

class StubMiner
{
    static readonly Dictionary<string, double> ModeFactors = new() { ["sleep"] = 0, ["low1"] = 0.7, ["low2"] = 0.85, ["normal"] = 1, ["high"] = 1.15 };
    readonly string ip;
    readonly string[] faults;
    readonly Dictionary<string, byte[]> files = new();
    DateTime started = DateTime.UtcNow;
    string firmware = "ltc-1.0.0", mode = "normal", ntp = "";
    List<(string Url, string User)> pools = new();

    public StubMiner(string arg)
    {
        var parts = arg.Split(',');
        ip = parts[0];
        faults = parts[1..];
        files["/config/cgminer.conf"] = Encoding.UTF8.GetBytes("{\"pools\":[{\"url\":\"stratum+tcp://ltc.pool.example:3333\",\"user\":\"default\",\"pass\":\"x\"}]}");
        files["/config/network.conf"] = Encoding.UTF8.GetBytes($"hostname=miner-{ip.Replace('.', '-')}\nipaddress={ip}\nnetmask=255.0.0.0\ngateway=127.0.0.1\ndhcp=true\n");
        Restart();
    }

    public async Task ServeApi()
    {
        var listener = new TcpListener(IPAddress.Parse(ip), 4028);
        listener.Start();
        while (true)
        {
            var client = await listener.AcceptTcpClientAsync();
            _ = Task.Run(async () =>
            {
                using (client)
                {
                    var stream = client.GetStream();
                    var buffer = new byte[256];
                    int n = await stream.ReadAsync(buffer);
                    // Only the first read of up to 256 bytes is taken as the command, and only
                    // plain-text commands are known; real cgminer also answers JSON requests.
                    await stream.WriteAsync(Encoding.ASCII.GetBytes(Api(Encoding.ASCII.GetString(buffer, 0, n).Trim()) + "\0"));
                }
            });
        }
    }

    string Api(string command)
    {
        lock (this)
        {
            long elapsed = (long)(DateTime.UtcNow - started).TotalSeconds;
            // Hash rate, temperatures and fan speeds are fixed numbers derived from the mode and
            // the faults, whereas a real miner reports measured values.
            double rate = 9500 * ModeFactors[mode] * (faults.Contains("slow") ? 0.5 : 1);
            int temp = faults.Contains("hot") ? 95 : 60;
            int fan1 = faults.Contains("fan") ? 0 : 5400;
            var status = $"STATUS=S,When={DateTimeOffset.UtcNow.ToUnixTimeSeconds()},Code=0,Msg={command},Description=cgminer 4.11.1|";
            return command switch
            {
                "summary" => status + $"SUMMARY,Elapsed={elapsed},MHS 5s={rate:0.00},MHS av={rate:0.00},Accepted={(long)(elapsed * rate / 10000)},Rejected=0|",
                "stats" => status + $"CGMiner=4.11.1,Miner={firmware},Type=Scrypt Stub|STATS=0,Elapsed={elapsed},Mode={mode},fan_num=4,"
                    + $"fan1={fan1},fan2=5400,fan3=5400,fan4=5400,temp_num=3,temp1={temp},temp2={temp + 2},temp3={temp + 4}|",
                "pools" => status + string.Concat(pools.Select((p, i) => $"POOL={i},URL={p.Url},Status=Alive,Priority={i},User={p.User}|")),
                _ => $"STATUS=E,When={DateTimeOffset.UtcNow.ToUnixTimeSeconds()},Code=14,Msg=Invalid command,Description=cgminer 4.11.1|",
            };
        }
    }

    // Reloads pools, NTP and work mode from /config/cgminer.conf; a key that is absent keeps its setting.
    string Restart()
    {
        using var config = JsonDocument.Parse(files["/config/cgminer.conf"]);
        var root = config.RootElement;
        if (root.TryGetProperty("pools", out var list))
            pools = list.EnumerateArray().Select(p => (p.GetProperty("url").GetString()!, p.GetProperty("user").GetString()!)).ToList();
        if (root.TryGetProperty("ntp-server", out var server)) ntp = server.GetString()!;
        if (root.TryGetProperty("work-mode", out var workMode))
            mode = ModeFactors.ContainsKey(workMode.GetString()!) ? workMode.GetString()! : throw new Exception("unknown work mode " + workMode);
        return "cgminer restarted\n";
    }

    public async Task ServeSsh()
    {
        var server = new SshServer(new SshSessionConfiguration(), new System.Diagnostics.TraceSource("ssh"));
        server.Credentials = new SshServerCredentials(SshAlgorithms.PublicKey.ECDsaSha2Nistp384.GenerateKeyPair()!);
        server.SessionAuthenticating += (_, e) =>
        {
            if (e.AuthenticationType == SshAuthenticationType.ClientPassword && e.Username == "root" && e.Password == "root")
                e.AuthenticationTask = Task.FromResult<ClaimsPrincipal?>(new ClaimsPrincipal(new ClaimsIdentity("password")));
        };
        server.ChannelRequest += (sender, e) =>
        {
            if (e.RequestType != "exec") return;
            var channel = (SshChannel)sender!;
            var command = e.Request.ConvertTo<CommandRequestMessage>().Command!;
            var stream = new SshStream(channel);
            e.IsAuthorized = true;
            e.ResponseContinuation = _ => Task.Run(() => Exec(channel, stream, command));
        };
        await server.AcceptSessionsAsync(22, IPAddress.Parse(ip));
    }

    async Task Exec(SshChannel channel, SshStream stream, string command)
    {
        uint status = 0;
        string output = "";
        try
        {
            var words = command.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (words[0] == "scp") await Receive(stream, words);
            else lock (this) output = Run(words);
        }
        catch (Exception ex)
        {
            status = ex is CommandException failure ? failure.Status : 1;
            var error = new ExtendedDataMessage { RecipientChannel = channel.RemoteChannelId, Data = Encoding.UTF8.GetBytes(ex.Message + "\n") };
            await new Sender(channel.Session).Send(error);
        }
        if (output != "") await stream.WriteAsync(Encoding.UTF8.GetBytes(output));
        await channel.CloseAsync(status);
    }

    string Run(string[] words)
    {
        switch (words[0])
        {
            case "cat":
                return files.TryGetValue(words[1], out var file) ? Encoding.UTF8.GetString(file) : throw new CommandException($"cat: {words[1]}: No such file or directory", 1);
            case "/etc/init.d/cgminer.sh" when words.Length > 1 && words[1] == "restart":
                try { return Restart(); }
                catch (Exception ex) { throw new CommandException("cgminer.sh: bad /config/cgminer.conf: " + ex.Message, 1); }
            // Only the uptime clock is reset, and the call returns at once; a real reboot ends the
            // SSH session and takes the miner offline for a while.
            case "reboot":
                started = DateTime.UtcNow;
                return "";
            case "sysupgrade":
                if (!files.TryGetValue(words[1], out var image) || image.Length == 0) throw new CommandException($"sysupgrade: {words[1]}: missing or empty image", 1);
                firmware = Path.GetFileNameWithoutExtension(words[1]);
                started = DateTime.UtcNow;
                return $"upgraded to {firmware}\n";
            default:
                throw new CommandException($"sh: {words[0]}: not found", 127);
        }
    }

    // SCP sink (`scp -t [-d] TARGET`): acknowledge, read "C0644 SIZE NAME", the bytes and a trailing \0.
    async Task Receive(SshStream stream, string[] words)
    {
        var target = words[^1].Trim('"');
        await stream.WriteAsync(new byte[1]);
        var header = new StringBuilder();
        for (int b = stream.ReadByte(); b != '\n'; b = stream.ReadByte()) header.Append((char)b);
        var fields = header.ToString().Split(' ', 3);
        var data = new byte[long.Parse(fields[1])];
        await stream.WriteAsync(new byte[1]);
        await stream.ReadExactlyAsync(data);
        stream.ReadByte();
        lock (this) files[words.Contains("-d") ? target.TrimEnd('/') + "/" + fields[2] : target] = data;
        await stream.WriteAsync(new byte[1]);
    }
}

class CommandException(string message, uint status) : Exception(message)
{
    public uint Status => status;
}

// SSH_MSG_CHANNEL_EXTENDED_DATA (stderr), which the library has no call for.
class ExtendedDataMessage : ChannelMessage
{
    public override byte MessageType => 95;
    public Microsoft.DevTunnels.Ssh.Buffer Data { get; set; }

    protected override void OnWrite(ref SshDataWriter writer)
    {
        base.OnWrite(ref writer);
        writer.Write(1u);
        writer.WriteBinary(Data);
    }
}

class Sender(SshSession session) : SshService(session)
{
    public Task Send(SshMessage message) => SendMessageAsync(message, CancellationToken.None);
}
