/*
 * Each test opens the real window and changes its controls or settings. Most tests then close the
 * window and reopen it, or reload Settings, without deleting the settings file. They check that
 * the values came back. The "miners" collection runs them with the shared miner process and one at
 * a time.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LTCTool.Tests
{
    [Collection("miners")]
    public class WindowTests
    {
        [Fact]
        public void StateIsSavedOnCloseAndRestoredOnLoad()
        {
            var form = UI.NewForm();
            form.Find<CheckBox>("checkBox_miner1").Checked = true;
            form.Find<ComboBox>("comboBox_minerurl1").Text = "stratum+tcp://pool:3333";
            form.Find<TextBox>("textBox_minerUser1").Text = "acct";
            form.Find<ComboBox>("comboBox_MinerSuffix1").SelectedIndex = 1;
            form.Find<TextBox>("textBox_CustomSuffix1").Text = "rack7";
            form.Find<CheckBox>("checkBox_workingMode").Checked = true;
            form.Find<RadioButton>("radioButton_low1").Checked = true;
            // Armed before the press so the IP range prompt is answered from inside its modal
            // loop.
            UI.Answer("127.0.0.2-4");
            form.Press("button_IPAdd");
            // The checks below need closing to have saved the state, because the next form reads
            // the same file.
            form.Close();

            form = UI.NewForm(freshSettings: false);
            var ranges = form.Find<CheckedListBox>("checkedListBox_IPRange");
            Assert.Equal("127.0.0.2-4", ranges.Items.Cast<string>().Single());
            Assert.True(ranges.GetItemChecked(0));
            Assert.Equal("stratum+tcp://pool:3333", form.Find<ComboBox>("comboBox_minerurl1").Text);
            Assert.Equal("acct", form.Find<TextBox>("textBox_minerUser1").Text);
            // Expected enabled because suffix index 1 was chosen before closing.
            Assert.True(form.Find<TextBox>("textBox_CustomSuffix1").Enabled);
            Assert.Equal("rack7", form.Find<TextBox>("textBox_CustomSuffix1").Text);
            // The radio button must be both checked and enabled after reload.
            Assert.True(form.Find<RadioButton>("radioButton_low1").Checked && form.Find<RadioButton>("radioButton_low1").Enabled);
            Assert.False(form.Find<TextBox>("textBox_NTP").Enabled);
            form.Close();
        }

        [Fact]
        public void GridFollowsTheWindowSize()
        {
            var form = UI.NewForm();
            var grid = form.Find<DataGridView>("dataGridView_minerStates");
            // Grows the window by 200 by 100 so the grid must resize.
            form.Size = new System.Drawing.Size(form.Width + 200, form.Height + 100);
            Application.DoEvents();
            // The grid keeps its left gap on the right and at the bottom. With Left 12 and a
            // client width of 1000, its width must be 976.
            Assert.Equal(form.ClientSize.Width - 2 * grid.Left, grid.Width);
            Assert.Equal(form.ClientSize.Height - grid.Top - grid.Left, grid.Height);
            form.Close();
        }

        [Fact]
        public void SettingsDialogKeepsAChangedValueAfterRestart()
        {
            var form = UI.NewForm();
            // Edits the Settings object shown in the PropertyGrid directly, then accepts the
            // dialog.
            UI.OnDialog(d =>
            {
                ((Settings)d.Controls.OfType<PropertyGrid>().Single().SelectedObject).Timeout = 1234;
                d.AcceptButton.PerformClick();
            });
            form.Press("button_settings");
            form.Close();
            // Reads the file itself, so the value must have been written to disk, not just held by
            // the form.
            Assert.Equal(1234, Settings.Load().Timeout);
        }

        [Fact]
        public void LanguageSwitchesEveryTextBothWaysAndIsKept()
        {
            var form = UI.NewForm();
            // Captures every top-level text in the starting language for the round trip at the
            // end.
            var texts = form.Controls.Cast<Control>().Select(c => c.Text).ToList();
            form.Press("button_languageSelect");
            Assert.Equal("Scan", form.Find<Button>("button_Scan").Text);
            Assert.Equal("Low 1", form.Find<RadioButton>("radioButton_low1").Text);
            Assert.Equal("Select", form.Find<DataGridView>("dataGridView_minerStates").Columns[0].HeaderText);
            Assert.Equal("Custom", form.Find<ComboBox>("comboBox_MinerSuffix2").Items[1]);
            // No top-level button or label may keep a character above 0x2E80 after switching.
            Assert.DoesNotContain(form.Controls.Cast<Control>(), c => (c is ButtonBase || c is Label) && c.Text.Any(ch => ch > 0x2e80));
            form.Close();

            form = UI.NewForm(freshSettings: false);
            // Proves the chosen language was saved and reapplied on load.
            Assert.Equal("Scan", form.Find<Button>("button_Scan").Text);
            form.Press("button_languageSelect");
            // A second switch must restore every captured text, in the same order.
            Assert.Equal(texts, form.Controls.Cast<Control>().Select(c => c.Text).ToList());
            form.Close();
        }
    }
}
