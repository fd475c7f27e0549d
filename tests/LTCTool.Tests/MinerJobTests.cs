using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace LTCTool.Tests
{
    // The jobs that change miners, on the stand-ins 127.0.0.6 and 127.0.0.7 only.
    [Collection("miners")]
    public class MinerJobTests
    {
        static DataGridView ScanAndSelectAll(Form form)
        {
            var grid = UI.Scan(form);
            // A click on column 0's header with row index -1 selects all rows.
            UI.Mouse(grid, "OnColumnHeaderMouseClick", new DataGridViewCellMouseEventArgs(0, -1, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
            return grid;
        }

        static MinerInfo Row(DataGridView grid, int i) => (MinerInfo)grid.Rows[i].DataBoundItem;

        [Fact]
        public void PoolRowsEnableTheirBoxesAndShareTheUrlHistory()
        {
            var form = UI.NewForm();
            Assert.False(form.Find<TextBox>("textBox_minerUser2").Enabled);
            form.Find<CheckBox>("checkBox_miner2").Checked = true;
            Assert.True(form.Find<TextBox>("textBox_minerUser2").Enabled && form.Find<ComboBox>("comboBox_MinerSuffix2").Enabled);
            form.Find<ComboBox>("comboBox_MinerSuffix2").SelectedIndex = 1;
            Assert.True(form.Find<TextBox>("textBox_CustomSuffix2").Enabled);
            form.Find<ComboBox>("comboBox_MinerSuffix2").SelectedIndex = 0;
            Assert.False(form.Find<TextBox>("textBox_CustomSuffix2").Enabled);
            var url = form.Find<ComboBox>("comboBox_minerurl2");
            url.Text = "stratum+tcp://history:3333";
            // Enter is pressed twice, yet the URL appears once; the history is shared with the
            // other pool boxes, as pool 3's box shows.
            UI.Mouse(url, "OnKeyDown", new KeyEventArgs(Keys.Enter));
            UI.Mouse(url, "OnKeyDown", new KeyEventArgs(Keys.Enter));
            Assert.Equal(new[] { "stratum+tcp://history:3333" }, form.Find<ComboBox>("comboBox_minerurl3").Items.Cast<string>());
            form.Find<CheckBox>("checkBox_NTP").Checked = true;
            form.Find<CheckBox>("checkBox_workingMode").Checked = true;
            Assert.True(form.Find<TextBox>("textBox_NTP").Enabled && form.Find<RadioButton>("radioButton_sleep").Enabled);
            form.Close();
            // Closing the form saved the settings, so the URL history is read back from the file.
            Assert.Equal(new[] { "stratum+tcp://history:3333" }, Settings.Load().UrlHistory);
        }

        [Fact]
        public void ConfigureSelectedSetsPoolsWorkerNtpAndMode()
        {
            var form = UI.FormWithRanges("127.0.0.6");
            var grid = ScanAndSelectAll(form);
            form.Find<CheckBox>("checkBox_miner1").Checked = true;
            form.Find<ComboBox>("comboBox_minerurl1").Text = "stratum+tcp://ltc.example:8888";
            form.Find<TextBox>("textBox_minerUser1").Text = "acct";
            form.Find<ComboBox>("comboBox_MinerSuffix1").SelectedIndex = 0;
            form.Find<CheckBox>("checkBox_NTP").Checked = true;
            form.Find<TextBox>("textBox_NTP").Text = "ntp.example";
            form.Find<CheckBox>("checkBox_workingMode").Checked = true;
            form.Find<RadioButton>("radioButton_low1").Checked = true;
            form.Press("button_configSelected");
            // The job runs in the background; a success count of 1 means the single miner is done.
            UI.WaitFor(() => form.Find<TextBox>("textBoxConfigSuccess").Text == "1");
            Assert.Equal("0", form.Find<TextBox>("textBoxConfigFail").Text);
            // The NTP server is read back from cgminer.conf, because the API does not report it.
            Assert.Contains("\"ntp-server\":\"ntp.example\"", Miner.Run(new Settings(), "127.0.0.6", "cat /config/cgminer.conf"));
            UI.Scan(form);
            // The rescan refreshes the row. The worker is the user plus the IP with dots as 'x'
            // (suffix choice 0), pool 2 was not enabled so it stays null, and low1 gives 9500 ×
            // 0.7 = 6650 MH/s.
            Assert.Equal(new object[] { "stratum+tcp://ltc.example:8888", "acct.127x0x0x6", null, "low1", 6650.0 },
                new object[] { Row(grid, 0).Pool1, Row(grid, 0).Worker1, Row(grid, 0).Pool2, Row(grid, 0).WorkMode, Row(grid, 0).HashRate5s });
            form.Close();
        }

        [Fact]
        public void ConfigureIsRefusedWithoutAValidPoolOrSelection()
        {
            var form = UI.FormWithRanges("127.0.0.6");
            UI.Scan(form);
            // Counts message boxes; each refused press must show exactly one.
            int messages = 0;
            void Refused(string button)
            {
                UI.OnDialog(d => { messages++; d.Close(); });
                form.Press(button);
                // Only the main form is open again once the message box has closed.
                UI.WaitFor(() => Application.OpenForms.Count == 1);
            }
            Refused("button_configAll");
            // Pool 2 with a URL but no user is still refused.
            form.Find<CheckBox>("checkBox_miner2").Checked = true;
            form.Find<ComboBox>("comboBox_minerurl2").Text = "stratum+tcp://ltc.example:8888";
            Refused("button_configAll");
            form.Find<TextBox>("textBox_minerUser2").Text = "acct";
            // With a valid pool, Configure selected is refused because the scan selected no row.
            Refused("button_configSelected");
            // The pause and DoEvents let any late dialog or counter update appear before the
            // totals are checked empty.
            Thread.Sleep(300);
            Application.DoEvents();
            Assert.Equal(3, messages);
            Assert.Equal("", form.Find<TextBox>("textBoxConfigSuccess").Text + form.Find<TextBox>("textBoxConfigFail").Text);
            form.Close();
        }

        [Fact]
        public void RebootResetsTheUptime()
        {
            while (TimeSpan.Parse(Miner.Query("127.0.0.7", 2000).Uptime).TotalSeconds < 2) Thread.Sleep(200);
            var form = UI.FormWithRanges("127.0.0.7");
            var grid = ScanAndSelectAll(form);
            // The uptime was already at least 2 s, so a value under 2 s afterwards can only come
            // from the reboot.
            form.Press("button_rebootSelected");
            UI.WaitFor(() => Row(grid, 0).Result != null);
            Assert.Equal("重启成功", Row(grid, 0).Result);
            Assert.True(TimeSpan.Parse(Miner.Query("127.0.0.7", 2000).Uptime).TotalSeconds < 2);
            form.Close();
        }

        [Fact]
        public void FirmwareUpgradeFlashesAnImageAndFailsOnAnEmptyOne()
        {
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "ltctool-" + Guid.NewGuid())).FullName;
            File.WriteAllBytes(Path.Combine(folder, "empty.bin"), new byte[0]);
            File.WriteAllBytes(Path.Combine(folder, "ltc-2.0.bin"), new byte[4096]);
            var form = UI.FormWithRanges("127.0.0.7");
            var grid = ScanAndSelectAll(form);
            UI.ChooseFile(Path.Combine(folder, "empty.bin"));
            form.Press("button_FWUpgrade");
            UI.WaitFor(() => form.Find<TextBox>("textBox_UpgradeFailed").Text == "1");
            // The stub's sysupgrade exits 1 on an empty image, and the row shows Run's message
            // with that status.
            Assert.Contains("empty image (exit 1)", Row(grid, 0).Result);
            UI.ChooseFile(Path.Combine(folder, "ltc-2.0.bin"));
            form.Press("button_FWUpgrade");
            UI.WaitFor(() => form.Find<TextBox>("textBox_UpgradeSuccess").Text == "1");
            Directory.Delete(folder, true);
            // The stub names its firmware after the image file without extension.
            Assert.Equal("ltc-2.0", Miner.Query("127.0.0.7", 2000).Firmware);
            form.Close();
        }

        [Fact]
        public void BindIPFixesTheAddressAndKeepsTheRest()
        {
            var form = UI.FormWithRanges("127.0.0.6");
            var grid = ScanAndSelectAll(form);
            form.Press("ButtonBindIP");
            UI.WaitFor(() => Row(grid, 0).Result != null);
            var network = Miner.Run(new Settings(), "127.0.0.6", "cat /config/network.conf");
            // Binding keeps every line of network.conf and changes only dhcp to false.
            Assert.Equal("hostname=miner-127-0-0-6\nipaddress=127.0.0.6\nnetmask=255.0.0.0\ngateway=127.0.0.1\ndhcp=false\n", network);
            form.Close();
        }

        [Fact]
        public void RemoteControlRunsTheCommandOnEachSelectedMiner()
        {
            var form = UI.FormWithRanges("127.0.0.6-7");
            var grid = ScanAndSelectAll(form);
            bool shown = false;
            UI.OnDialog(d =>
            {
                // The first dialog asks for the command; the nested handler closes the message
                // shown after the job and marks it as shown.
                d.Controls.OfType<TextBox>().Single().Text = "cat /config/network.conf";
                UI.OnDialog(m => { shown = true; m.Close(); });
                d.AcceptButton.PerformClick();
            });
            form.Press("button_remoteCtrl");
            UI.WaitFor(() => shown);
            Assert.StartsWith("hostname=miner-127-0-0-6", Row(grid, 0).Result);
            Assert.StartsWith("hostname=miner-127-0-0-7", Row(grid, 1).Result);
            shown = false;
            UI.OnDialog(d => { d.Controls.OfType<TextBox>().Single().Text = "ls /"; UI.OnDialog(m => { shown = true; m.Close(); }); d.AcceptButton.PerformClick(); });
            form.Press("button_remoteCtrl");
            UI.WaitFor(() => shown);
            // A failing command gives the failure prefix plus Run's message, including the exit
            // status.
            Assert.Equal("失败: sh: ls: not found (exit 127)", Row(grid, 1).Result);
            form.Close();
        }
    }
}
