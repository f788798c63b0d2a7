using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// Every test changes the working folder, where the program reads and writes MT4BackTester.ini.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MT4BackTester.Tests
{
    /// <summary>
    /// One run of the program in a fresh working folder, on the tests' one UI thread. A timer
    /// answers what opens on top of the main window: a message box is read into Messages and
    /// closed, any other modal dialog is handed to Dialog.
    /// </summary>
    sealed class Session
    {
        public static readonly string Stub = FindStub();
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "mt4bt-" + Guid.NewGuid().ToString("N"));
        public readonly List<string> Messages = new List<string>();
        public Action<Form> Dialog = f => { };
        public frmMT4BackTester Main;

        // Mono's Windows Forms hands background-worker events to the first thread that used them,
        // so every test runs on this one UI thread, as the program does.
        static readonly BlockingCollection<Action> UiWork = StartUiThread();

        static BlockingCollection<Action> StartUiThread()
        {
            BlockingCollection<Action> work = new BlockingCollection<Action>();
            Thread ui = new Thread(() => { foreach (Action a in work.GetConsumingEnumerable()) a(); }) { IsBackground = true };
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            return work;
        }

        public static void Run(Action<Session> body)
        {
            Exception failure = null;
            ManualResetEvent done = new ManualResetEvent(false);
            UiWork.Add(() =>
            {
                Session s = new Session();
                string before = Directory.GetCurrentDirectory();
                Directory.CreateDirectory(s.Folder);
                Directory.SetCurrentDirectory(s.Folder);
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (o, e) => s.Answer();
                timer.Start();
                try { body(s); }
                catch (Exception ex) { failure = ex; }
                finally
                {
                    timer.Dispose();
                    if (s.Main != null && !s.Main.IsDisposed) s.Main.Close();
                    Directory.SetCurrentDirectory(before);
                    Directory.Delete(s.Folder, true);
                    done.Set();
                }
            });
            done.WaitOne();
            if (failure != null) throw new Exception(failure.Message, failure);
        }

        /// <summary>Writes MT4BackTester.ini (21 lines) and opens the main window.</summary>
        public void Open(params string[] ini)
        {
            if (ini.Length > 0) File.WriteAllLines(Path.Combine(Folder, "MT4BackTester.ini"), ini);
            Main = new frmMT4BackTester();
            Main.Show();
            Application.DoEvents();
        }

        /// <summary>A new subfolder of the working folder.</summary>
        public string NewFolder(string name)
        {
            return Directory.CreateDirectory(Path.Combine(Folder, name)).FullName;
        }

        /// <summary>A data folder that holds the stand-in's EAs in MQL4/Experts.</summary>
        public string NewDataFolder()
        {
            string experts = NewFolder("data/MQL4/Experts");
            foreach (string ea in Directory.GetFiles(Path.Combine(Stub, "MQL4", "Experts")))
                File.Copy(ea, Path.Combine(experts, Path.GetFileName(ea)));
            return Path.Combine(Folder, "data");
        }

        /// <summary>The settings of a free-edition run: hidden options off, one terminal.</summary>
        public static string[] Ini(string pairs, string periods, string eas, string results, string data)
        {
            return new[] { Stub, pairs, periods, "0", "false", "true", "2012/03/01 0:00:00", "2012/06/30 0:00:00",
                "false", eas, "false", "1", "", "", "", "false", "Current", results, "false", "false", data };
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public static void Click(Form form, string name)
        {
            Find<Button>(form, name).PerformClick();
        }

        void Answer()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
            {
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text == null) { Dialog(f); continue; }
                Messages.Add((string)text.GetValue(f));
                f.Close();
            }
        }

        static string FindStub()
        {
            for (DirectoryInfo d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); d != null; d = d.Parent)
                if (Directory.Exists(Path.Combine(d.FullName, "stubs", "mt4"))) return Path.Combine(d.FullName, "stubs", "mt4");
            throw new DirectoryNotFoundException("stubs/mt4");
        }
    }
}
