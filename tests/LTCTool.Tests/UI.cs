/*
 * Starts one MinerStub process for the "miners" test collection and gives tests helpers that drive
 * the LTCTool window through its named controls. Parallel tests are off, so tests that delete or
 * rewrite the settings file never overlap. Modal dialogs block the calling test inside ShowDialog,
 * so OnDialog and its wrappers Answer and ChooseFile must be called before the click that opens
 * the dialog. WaitFor pumps the message loop while it polls, which lets the form's events and
 * timers run.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LTCTool.Tests
{
    // Starts the stand-in miners (stubs/MinerStub) for the tests: 127.0.0.2 works, .3 runs hot, .4 has a dead fan;
    // .6 and .7 are for the tests that change a miner.
    public class Miners : IDisposable
    {
        readonly Process stub;

        /// <summary>
        /// Created once for the whole collection and kept until all of its tests finish.
        /// </summary>
        public Miners()
        {
            // Walks up parent directories from the test output folder until one contains "stubs".
            var root = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "stubs"))) root = Path.GetDirectoryName(root);
            stub = Process.Start(new ProcessStartInfo("dotnet", Path.Combine(root, "stubs/MinerStub/bin/Debug/net10.0/MinerStub.dll")
                + " 127.0.0.2 127.0.0.3,hot 127.0.0.4,fan 127.0.0.6 127.0.0.7") { UseShellExecute = false });
            UI.WaitFor(() => { try { new TcpClient("127.0.0.7", 22).Close(); return true; } catch (SocketException) { return false; } });
        }

        /// <summary>
        /// Kills the process when the collection's tests are done.
        /// </summary>
        public void Dispose() => stub.Kill();
    }

    [CollectionDefinition("miners")]
    public class MinersCollection : ICollectionFixture<Miners> { }

    // Drives the real window as a user would: find controls by name, click, answer its dialogs.
    public static class UI
    {
        public static Form NewForm(bool freshSettings = true)
        {
            if (freshSettings) File.Delete(Settings.FilePath);
            var form = new LTCTool();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Searches nested containers too; Single throws if no control, or more than one, has the
        /// name.
        /// </summary>
        public static T Find<T>(this Form form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        public static void Press(this Form form, string button) => form.Find<Button>(button).PerformClick();

        /// <summary>
        /// Polls every 20 ms and fails the test once the given seconds have passed, 30 by default.
        /// </summary>
        public static void WaitFor(Func<bool> done, int seconds = 30)
        {
            var watch = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(watch.Elapsed.TotalSeconds < seconds, "timed out");
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        // Acts on the next modal dialog that opens (prompt, message box, file dialog), from inside its loop.
        public static void OnDialog(Action<Form> act)
        {
            // A WinForms timer still fires inside a dialog's modal loop. It checks every 100 ms,
            // so it can reach a dialog the test's own code is blocked on.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                if (dialog == null) return;
                // Stopping before act makes the action run only for the first modal form found.
                timer.Stop();
                act(dialog);
            };
            timer.Start();
        }

        public static Form FormWithRanges(params string[] ranges)
        {
            // Each range is saved as checked; the form is then opened without deleting the
            // settings, so it loads them.
            var settings = new Settings { MonitorInterval = 1 };
            settings.IPRanges.AddRange(ranges.Select(r => new Settings.IPRange { Range = r, Checked = true }));
            settings.Save();
            return NewForm(freshSettings: false);
        }

        public static DataGridView Scan(Form form)
        {
            form.Press("button_Scan");
            // The scan counts as finished when the Scan button is enabled again.
            WaitFor(() => form.Find<Button>("button_Scan").Enabled);
            return form.Find<DataGridView>("dataGridView_minerStates");
        }

        // Raises a protected mouse event of a control, as Mono's message loop does for a real click.
        public static void Mouse(Control control, string method, object args) =>
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new[] { args });

        public static void ChooseFile(string path) => OnDialog(d =>
        {
            // Writes the path into the first editable combo box anywhere in the dialog's control
            // tree.
            All(d).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            d.AcceptButton.PerformClick();
        });

        /// <summary>
        /// Depth first, with each control listed before its descendants.
        /// </summary>
        static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        public static void Answer(string text) => OnDialog(d =>
        {
            // The prompt must have exactly one TextBox directly on the dialog, or Single throws.
            d.Controls.OfType<TextBox>().Single().Text = text;
            d.AcceptButton.PerformClick();
        });
    }
}
