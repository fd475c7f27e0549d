using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace LTCTool.Tests
{
    [Collection("miners")]
    public class ScanTests
    {
        [Fact]
        public void RangeParsingRules()
        {
            // Accepted forms are a full end address, an end given by last octet only, a range
            // crossing an octet boundary and a single address; a reversed range, an octet above
            // 255, three octets, text, a second dash or an empty side give null.
            Assert.Equal(new[] { "127.0.0.2", "127.0.0.3", "127.0.0.4" }, LTCTool.ParseIPRange("127.0.0.2-127.0.0.4"));
            Assert.Equal(new[] { "127.0.0.2", "127.0.0.3", "127.0.0.4" }, LTCTool.ParseIPRange(" 127.0.0.2-4 "));
            Assert.Equal(new[] { "10.0.0.255", "10.0.1.0" }, LTCTool.ParseIPRange("10.0.0.255-10.0.1.0"));
            Assert.Equal(new[] { "127.0.0.9" }, LTCTool.ParseIPRange("127.0.0.9"));
            foreach (var bad in new[] { "127.0.0.4-2", "127.0.0.256", "127.0.0", "miner", "1.2.3.4-5-6", "1.2.3.4-", "1.2.3.-4" })
                Assert.Null(LTCTool.ParseIPRange(bad));
        }

        [Fact]
        public void IPRangeListAddsEditsTogglesAndRemoves()
        {
            var form = UI.NewForm();
            var list = form.Find<CheckedListBox>("checkedListBox_IPRange");
            UI.OnDialog(d => { d.Controls.OfType<TextBox>().Single().Text = "127.0.0.5-3"; UI.OnDialog(m => m.Close()); d.AcceptButton.PerformClick(); });
            form.Press("button_IPAdd");
            Assert.Empty(list.Items);
            UI.Answer("127.0.0.2-3");
            form.Press("button_IPAdd");
            UI.Answer("127.0.0.6");
            form.Press("button_IPAdd");
            // New ranges are added checked.
            Assert.Equal(2, list.CheckedItems.Count);

            var first = list.GetItemRectangle(0);
            UI.Answer("127.0.0.2-4");
            // Double-clicking an item edits it in place and keeps its check.
            UI.Mouse(list, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, first.X + 5, first.Y + 2, 0));
            Assert.Equal("127.0.0.2-4", list.Items[0]);
            Assert.True(list.GetItemChecked(0));
            // Each click toggles once: the first unchecks item 0, the second checks it again.
            for (int click = 0; click < 2; click++)
            {
                UI.Mouse(list, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, first.X + 5, first.Y + 2, 0));
                Assert.Equal(click == 1, list.GetItemChecked(0));
            }

            form.Find<CheckBox>("checkBox_IPAll").Checked = true;
            Assert.Equal(2, list.CheckedItems.Count);
            list.SetItemChecked(1, false);
            form.Press("button_IPDelete");
            Assert.Equal(new[] { "127.0.0.6" }, list.Items.Cast<string>());
            form.Close();
        }

        [Fact]
        public void AutoImportAddsEachLocalNetworkOnceUnchecked()
        {
            var form = UI.NewForm();
            var list = form.Find<CheckedListBox>("checkedListBox_IPRange");
            form.Press("button_IPAutoImport");
            // Pressed twice to show that a network found again is not added a second time.
            form.Press("button_IPAutoImport");
            var ranges = list.Items.Cast<string>().ToList();
            Assert.All(ranges, r => Assert.Matches(@"^(?<net>\d+\.\d+\.\d+\.)1-\k<net>254$", r));
            Assert.DoesNotContain(ranges, r => r.StartsWith("127."));
            Assert.Equal(ranges.Distinct().Count(), ranges.Count);
            Assert.Empty(list.CheckedItems);
            // Cleared before closing, so the local networks are not kept in the saved settings.
            list.Items.Clear();
            form.Close();
        }

        [Fact]
        public void ScanFillsTheGridAndCountsFaults()
        {
            var form = UI.FormWithRanges("127.0.0.2-127.0.0.5");
            var grid = UI.Scan(form);
            // 4 addresses scanned and 3 answered, because .5 has no miner.
            Assert.Equal("已扫描 4/4，发现 3", form.Find<Label>("label_scanProgress").Text);
            // 1 normal and 2 abnormal (hot .3, fan .4); total 3 × 9500 = 28500 MH/s, average 9500;
            // 9500 is above the 8000 minimum default, so there is no hash-rate fault.
            Assert.Equal(new[] { "1", "2", "1", "0", "1", "28500", "9500" }, new[] { "textBoxNormalCount", "textBoxAbnormalCount",
                "textBoxTempExcept", "textBoxHashExcept", "textBoxFanExcept", "textBox_TotalHashRate", "textBox_AverageHashRate" }.Select(b => form.Find<TextBox>(b).Text));
            Assert.Equal(new[] { "正常", "异常", "异常" }, grid.Rows.Cast<DataGridViewRow>().Select(r => ((MinerInfo)r.DataBoundItem).Status));
            // Turning off success-only also shows failed rows, so .5 appears fourth with the
            // failed status.
            form.Find<CheckBox>("checkBox_successOnly").Checked = false;
            Assert.Equal(4, grid.Rows.Count);
            Assert.Equal("失败", ((MinerInfo)grid.Rows[3].DataBoundItem).Status);
            form.Close();
        }

        [Fact]
        public void CancelStopsAScan()
        {
            // 255 × 256 = 65280 addresses, far more than can finish before the cancel, so the
            // progress bar stays below its full count.
            var form = UI.FormWithRanges("127.0.1.0-127.0.255.255");
            form.Press("button_Scan");
            form.Press("button_cancelScan");
            UI.WaitFor(() => form.Find<Button>("button_Scan").Enabled);
            Assert.True(form.Find<ProgressBar>("progressBar_scan").Value < 65280);
            form.Close();
        }

        [Fact]
        public void GridSelectsOnOneClickAndSortsByHeader()
        {
            var form = UI.FormWithRanges("127.0.0.2-4");
            var grid = UI.Scan(form);
            MinerInfo Row(int i) => (MinerInfo)grid.Rows[i].DataBoundItem;
            // One click on a row's checkbox cell toggles only that row.
            UI.Mouse(grid, "OnCellMouseClick", new DataGridViewCellMouseEventArgs(0, 1, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
            Assert.Equal(new[] { false, true, false }, Enumerable.Range(0, 3).Select(i => Row(i).Selected));
            UI.Mouse(grid, "OnColumnHeaderMouseClick", new DataGridViewCellMouseEventArgs(0, -1, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
            Assert.True(Enumerable.Range(0, 3).All(i => Row(i).Selected));
            int temperature = grid.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == "MaxTemp").Index;
            // The first MaxTemp click sorts ascending and puts the hot .3 (99 °C) last; the second
            // sorts descending and puts it first.
            UI.Mouse(grid, "OnColumnHeaderMouseClick", new DataGridViewCellMouseEventArgs(temperature, -1, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
            Assert.Equal("127.0.0.3", Row(2).IP);
            UI.Mouse(grid, "OnColumnHeaderMouseClick", new DataGridViewCellMouseEventArgs(temperature, -1, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
            Assert.Equal("127.0.0.3", Row(0).IP);
            form.Close();
        }

        [Fact]
        public void MonitorRescansUntilStopped()
        {
            var form = UI.FormWithRanges("127.0.0.2");
            var grid = form.Find<DataGridView>("dataGridView_minerStates");
            form.Press("button_monitor");
            Assert.Equal("停止监控", form.Find<Button>("button_monitor").Text);
            UI.WaitFor(() => grid.Rows.Count == 1);
            ((System.ComponentModel.BindingList<MinerInfo>)grid.DataSource).Clear();
            UI.WaitFor(() => grid.Rows.Count == 1, 5);
            form.Press("button_monitor");
            Assert.Equal("监控", form.Find<Button>("button_monitor").Text);
            form.Close();
        }

        [Fact]
        public void ExportWritesTheShownRowsToCsv()
        {
            var form = UI.FormWithRanges("127.0.0.2-5");
            UI.Scan(form);
            var path = Path.Combine(Path.GetTempPath(), "ltctool-export-" + System.Guid.NewGuid() + ".csv");
            UI.ChooseFile(path);
            form.Press("button_export");
            var lines = File.ReadAllLines(path);
            File.Delete(path);
            // The header plus the three shown rows; the failed .5 is hidden by success-only and so
            // is not exported.
            Assert.Equal(4, lines.Length);
            // Headers come from the Name attributes in MinerInfo, and Selected is left out.
            Assert.StartsWith("IP,Status,Type,MHS 5s", lines[0]);
            Assert.Matches(new Regex("^127.0.0.2,正常,Scrypt Stub,9500,"), lines[1]);
            form.Close();
        }
    }
}
