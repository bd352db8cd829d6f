/*
 * Ui starts Form1, reaches its private controls by reflection, clicks them and answers modal
 * dialogs from timers. StandIn runs stubs/printer.py as a separate process, gathers its stderr
 * into Log and talks to it over TCP port 9100. Ui keeps a guard timer and an answering flag in
 * static fields, and the guard closes any modal dialog that opens while no Dialogs call is
 * running. A StandIn is created before the form needs a printer and disposed at the end of the
 * test, which kills its process.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace ILP1101_Toolbox.Tests
{
    /// <summary>Drives Form1 the way a user does: its controls are private, so by name.</summary>
    static class Ui
    {
        /// <summary>
        /// The path is relative to the working directory; UsbForm writes this file and Start
        /// deletes it.
        /// </summary>
        public const string PortSettingFile = "ILP1100SeriesToolbox/PortSetting.txt";

        static System.Windows.Forms.Timer guard;
        static bool answering;

        /// <summary>Starts the main window as Program does, with no saved port setting.</summary>
        public static Form1 Start(bool KeepPortSetting = false)
        {
            // The guard is made once and keeps running for the whole test run.
            if (guard == null)
            {
                // A dialog no test answers would stop the run: it is closed and named instead.
                guard = new System.Windows.Forms.Timer { Interval = 3000 };
                // A Windows Forms timer ticks on the UI thread whenever a message loop runs,
                // including a modal dialog's own loop and DoEvents, so it can reach a dialog that
                // blocks the test.
                guard.Tick += delegate
                {
                    foreach (Form open in Application.OpenForms.OfType<Form>().ToList())
                    {
                        // Dialogs sets answering, so only dialogs that open outside a Dialogs call
                        // are closed here.
                        if (open.Modal && !answering)
                        {
                            Console.Error.WriteLine("unexpected dialog closed: " + open.Text);
                            open.Close();
                        }
                    }
                };
                guard.Start();
            }
            if (!KeepPortSetting && File.Exists(PortSettingFile))
                File.Delete(PortSettingFile);
            Form1 form = new Form1();
            form.Show();
            // This lets the form handle its pending load and paint messages before the test goes
            // on.
            Application.DoEvents();
            return form;
        }

        public static T Get<T>(Form1 form, string name)
        {
            // Only instance fields, public or not, are searched. An unknown name makes GetField
            // return null and throws NullReferenceException here; a wrong T throws
            // InvalidCastException.
            return (T)typeof(Form1).GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public static string Text(Form1 form, string name)
        {
            return Get<Control>(form, name).Text;
        }

        /// <summary>Opens a page with its menu button.</summary>
        public static void Page(Form1 form, string menuButton)
        {
            Click(form, menuButton);
        }

        public static void Click(Form1 form, string name)
        {
            Get<Button>(form, name).PerformClick();
            // This runs the messages the click queued before the test checks the result.
            Application.DoEvents();
        }

        /// <summary>Runs act and answers the dialogs it opens (message boxes: OK); returns their texts.</summary>
        public static List<string> Dialogs(Action act, Action<Form> answer = null)
        {
            List<string> texts = new List<string>();
            // A dialog stays open across several ticks; the set ensures each one is recorded and
            // answered only once.
            HashSet<Form> answered = new HashSet<Form>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form open in Application.OpenForms.OfType<Form>().ToList())
                {
                    if (open.Modal && !(open is Form1) && answered.Add(open))
                    {
                        // A form with a private msgbox_text field is taken as the program's
                        // message box: its text is recorded and closing it counts as OK. Any other
                        // modal form, such as a file dialog, is recorded by its title and passed
                        // to answer, or closed when answer is null.
                        FieldInfo text = open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        texts.Add(text != null ? (string)text.GetValue(open) : open.Text);
                        if (text == null && answer != null)
                            answer(open);
                        else
                            open.Close();
                    }
                }
            };
            timer.Start();
            // This holds the guard off while act runs, so only this timer answers the dialogs.
            answering = true;
            try
            {
                act();
            }
            finally
            {
                // It is reset in finally, so a failing act does not leave the guard switched off.
                answering = false;
                timer.Stop();
            }
            return texts;
        }

        /// <summary>Answers a file dialog with a path, as a user types it and presses Open/Save.</summary>
        public static Action<Form> FileName(string path)
        {
            return dialog =>
            {
                // The file name box is taken to be the first drop-down combo box in the dialog.
                Controls(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                Controls(dialog).OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            };
        }

        /// <summary>Answers one of the program's own dialogs: sets it up, then presses a button.</summary>
        public static Action<Form> Press(string button, Action<Form> setUp = null)
        {
            return dialog =>
            {
                if (setUp != null)
                    setUp(dialog);
                // Buttons are matched by Name, not by text, so they are found whichever language
                // is shown.
                Controls(dialog).OfType<Button>().First(b => b.Name == button).PerformClick();
            };
        }

        public static IEnumerable<Control> Controls(Control parent)
        {
            // Controls are visited depth-first, each parent before its children, through every
            // nesting level.
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in Controls(child))
                    yield return grandChild;
            }
        }

        public static string Lang(int language, string key)
        {
            // Language 0 reads the EN resources; any other number reads DE.
            return new System.Resources.ResourceManager("ILP1101_Toolbox." + (language == 0 ? "EN" : "DE"), typeof(Form1).Assembly).GetString(key);
        }
    }

    /// <summary>The stand-in printer (stubs/printer.py) on loopback, for one test.</summary>
    sealed class StandIn : IDisposable
    {
        readonly Process process;
        public readonly StringBuilder Log = new StringBuilder();

        public StandIn(string options = "")
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // This walks up from the base directory to the one holding stubs/printer.py; the
            // trailing slash is trimmed so GetDirectoryName moves up one level.
            while (!File.Exists(Path.Combine(dir, "stubs/printer.py")))
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            // With -u, Python writes stderr unbuffered, so each log line arrives as soon as it is
            // printed.
            ProcessStartInfo start = new ProcessStartInfo("python3", "-u " + Path.Combine(dir, "stubs/printer.py") + " --busy 0.3 " + options)
            {
                UseShellExecute = false,
                RedirectStandardError = true,
            };
            // The child process starts without LD_PRELOAD from this process's environment.
            start.EnvironmentVariables.Remove("LD_PRELOAD");
            process = Process.Start(start);
            ManualResetEvent ready = new ManualResetEvent(false);
            // This reader appends every stderr line to Log under its lock and signals ready on the
            // ready line; as a background thread it does not keep the test run alive.
            new Thread(() =>
            {
                string line;
                while ((line = process.StandardError.ReadLine()) != null)
                {
                    lock (Log)
                        Log.AppendLine(line);
                    if (line.StartsWith("printer: ready:"))
                        ready.Set();
                }
            }) { IsBackground = true }.Start();
            // If the ready line does not arrive within ten seconds, the test fails with the log
            // gathered so far.
            if (!ready.WaitOne(10000))
                throw new InvalidOperationException("stand-in printer did not start: " + Log);
        }

        /// <summary>
        /// Sends the stand-in a command over TCP 9100 (a test's own look at its state); returns
        /// the answer of a query, null for a command.
        /// </summary>
        public string Query(string command)
        {
            using (TcpClient client = new TcpClient("127.0.0.1", 9100))
            {
                NetworkStream stream = client.GetStream();
                byte[] data = Encoding.ASCII.GetBytes(command + "\n");
                stream.Write(data, 0, data.Length);
                // Closing the send side tells the printer the command is complete; ReadLine
                // returns null when it closes without answering.
                client.Client.Shutdown(SocketShutdown.Send);
                return new StreamReader(stream).ReadLine();
            }
        }

        public void Dispose()
        {
            // A printer that exited before the test ended fails the test with its log.
            if (process.HasExited)
                throw new InvalidOperationException("stand-in printer ended early: " + Log);
            // Killing the process and waiting for it to exit frees port 9100 for the next test's
            // printer.
            process.Kill();
            process.WaitForExit();
        }
    }
}
