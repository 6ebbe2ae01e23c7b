/*
 * Starts the Python bench script on a fresh port path and waits for its "bench on" line. It then
 * runs Form1 on a separate STA thread and waits for the form to show. Tests reach the form only
 * through On, which marshals each call to that thread with Invoke; Get, Text, Set, Check and Click
 * are built on it. The script's standard output is gathered into a locked list that Output joins,
 * so tests can match what reached the bench.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace melreRa.Tests
{
    /// <summary>
    /// Form1 shown on a UI thread of its own, and the bench stand-in on a fresh link. The test
    /// thread works the form through Invoke, as a user would through its controls.
    /// </summary>
    public sealed class BenchSession : IDisposable
    {
        public readonly Form1 Form;
        /// <summary>
        /// A new name under the temp folder for each session, passed to the script as its argument
        /// and typed into comPorts by Connect, so sessions don't share a link.
        /// </summary>
        public readonly string Port = Path.Combine(Path.GetTempPath(), "bench-" + Guid.NewGuid().ToString("N"));
        private readonly Process bench;
        private readonly List<string> output = new List<string>();
        private readonly Thread ui;

        public BenchSession()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Climbs from the output folder until an ancestor holds the script; TrimEnd drops a
            // trailing slash so GetDirectoryName yields the parent instead of the same folder. If
            // no ancestor holds it, the root's parent is null and Path.Combine throws.
            while (!File.Exists(Path.Combine(dir, "stubs/bench/bench.py")))
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            ProcessStartInfo start = new ProcessStartInfo("python3", "\"" + Path.Combine(dir, "stubs/bench/bench.py") + "\" " + Port);
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            bench = Process.Start(start);
            // The handler runs off the test thread, so the list is locked here and in Output; a
            // null line marks the end of the stream and is not stored.
            bench.OutputDataReceived += (s, e) => { if (e.Data != null) lock (output) output.Add(e.Data); };
            bench.BeginOutputReadLine();
            Assert.True(Until(() => Output.Contains("bench on")), "the bench stand-in did not start");

            Form1 form = null;
            ManualResetEvent shown = new ManualResetEvent(false);
            ui = new Thread(() =>
            {
                form = new Form1();
                form.Shown += (s, e) => shown.Set();
                // Application.Run gives the form its own message loop, and Shown fires only after
                // the handle exists, so Invoke works once the wait below ends.
                Application.Run(form);
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            Assert.True(shown.WaitOne(20000), "the form did not show");
            Form = form;
        }

        public string Output { get { lock (output) return string.Join("\n", output); } }

        /// <summary>
        /// Blocks until the delegate has run on the form's thread and returns its result.
        /// </summary>
        public T On<T>(Func<T> f) { return (T)Form.Invoke(f); }

        /// <summary>
        /// Throws IndexOutOfRangeException if no control has that name.
        /// </summary>
        public T Get<T>(string name) where T : Control { return On(() => (T)Form.Controls.Find(name, true)[0]); }

        public string Text(string name) { return On(() => Get<Control>(name).Text); }

        public string Status { get { return On(() => ((StatusStrip)Get<Control>("statusStrip1")).Items["statusText"].Text); } }

        public void Set(string name, string text) { On(() => Get<Control>(name).Text = text); }

        public void Check(string name, bool value)
        {
            On(() => { Control c = Get<Control>(name); if (c is CheckBox) ((CheckBox)c).Checked = value; else ((RadioButton)c).Checked = value; return 0; });
        }

        public void Click(string name) { On(() => { Get<Button>(name).PerformClick(); return 0; }); }

        public bool Until(Func<bool> condition)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                // Gives up after about ten seconds and returns false, so the caller's assert can
                // name what never happened.
                if (watch.ElapsedMilliseconds > 10000) return false;
                Thread.Sleep(20);
            }
            return true;
        }

        public void Connect()
        {
            Set("comPorts", Port);
            Click("connectBtn");
            Assert.Equal("Test Bench Connection Successfull", Status);
        }

        /// <summary>Clicks Send Command once the timer has enabled it, and waits for the sender.</summary>
        public void Command()
        {
            Assert.True(Until(() => On(() => Get<Button>("commandBtn").Enabled)));
            Click("commandBtn");
            Assert.True(Until(() => Form.PS == 0), "the sender did not finish");
        }

        public void Dispose()
        {
            // thr stays null until a connect succeeds; after disconnecting, wait for both threads
            // to end before closing the form.
            if (Form.thr != null)
            {
                Click("disconnectBtn");
                Until(() => !Form.thr.IsAlive && !Form.thrSRec.IsAlive);
            }
            On(() => { Form.Close(); return 0; });
            ui.Join(5000);
            Process.Start("kill", bench.Id.ToString()).WaitForExit();
            bench.WaitForExit(5000);
        }
    }
}
