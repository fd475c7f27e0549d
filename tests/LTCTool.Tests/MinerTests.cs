using System;
using Renci.SshNet.Common;
using Xunit;

namespace LTCTool.Tests
{
    [Collection("miners")]
    public class MinerTests
    {
        [Fact]
        public void QueryReadsTheLiveStateOfAMiner()
        {
            var miner = Miner.Query("127.0.0.3", 2000);
            Assert.True(miner.Online);
            Assert.Equal("Scrypt Stub", miner.Type);
            Assert.Equal(9500, miner.HashRate5s);
            // 99 is the hot base of 95 plus 4, the highest of the three sensors.
            Assert.Equal(99, miner.MaxTemp);
            Assert.Equal("5400/5400/5400/5400", miner.Fans);
            Assert.Equal("stratum+tcp://ltc.pool.example:3333", miner.Pool1);
            // Only the default pool is configured, so slot 2 is null.
            Assert.Null(miner.Pool2);
            Assert.True(TimeSpan.Parse(miner.Uptime) < TimeSpan.FromHours(1));
            Assert.Equal(0, Miner.Query("127.0.0.4", 2000).MinFan);
        }

        [Fact]
        public void AnAddressWithoutMinerGivesAFailedRow()
        {
            // Query does not throw for an address without a miner; it returns the error in Result.
            var miner = Miner.Query("127.0.0.9", 500);
            Assert.False(miner.Online);
            Assert.NotNull(miner.Result);
        }

        [Fact]
        public void SshRunsCommandsAndReportsFailures()
        {
            var settings = new Settings();
            Assert.Contains("ipaddress=127.0.0.2", Miner.Run(settings, "127.0.0.2", "cat /config/network.conf"));
            var error = Assert.ThrowsAny<Exception>(() => Miner.Run(settings, "127.0.0.2", "uptime -p"));
            Assert.Equal("sh: uptime: not found (exit 127)", error.Message);
            settings.SshPassword = "wrong";
            // A wrong password surfaces as SSH.NET's authentication exception, which Run lets
            // through.
            Assert.Throws<SshAuthenticationException>(() => Miner.Run(settings, "127.0.0.2", "cat /config/network.conf"));
        }
    }
}
