using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ToolTranslated.Tests {
    /// <summary>
    /// Drives FormTranslate as a user would: shows the window, clicks, answers the modal windows that
    /// it opens, and pumps its message loop until its worker threads are done.
    /// </summary>
    static class Ui {
        public static readonly string Data = Path.Combine(Application.StartupPath, "Data");
        public static readonly string ExceptionFile = Path.Combine(Data, "Exception.txt");

        /// <summary>Starts the window as Program does (its handle made first), with these protected terms (a blank line for "") in Data/Exception.txt.</summary>
        public static FormTranslate Open(params string[] exceptions) {
            if (exceptions.Length > 0) {
                File.WriteAllLines(ExceptionFile, exceptions);
            } else {
                File.Delete(ExceptionFile);
            }
            FormTranslate form = new FormTranslate();
            // Under Mono, Load comes before the window has a handle, and an Invoke made then runs on
            // the calling thread. With the handle made first, LoadFile's threads reach this thread, as on Windows.
            IntPtr handle = form.Handle;
            form.Show();
            Pump(() => Find<ComboBox>(form, "cbbLanguageNeedTranslation").Items.Count > 0
                && Find<ComboBox>(form, "cbbException").Items.Count == exceptions.Count(term => term.Length > 0));
            return form;
        }

        public static T Find<T>(Form form, string name) where T : Control {
            return (T)form.Controls.Find(name, true)[0];
        }

        public static void Pump(Func<bool> done) {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done()) {
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(30), "the window did not finish in time");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Clicks Translate and waits until the worker thread has unlocked the form again.</summary>
        public static void Translate(Form form) {
            Find<Button>(form, "btnTranslate").PerformClick();
            Pump(() => Find<Panel>(form, "pnlMenu").Enabled);
        }

        /// <summary>Loads a file with Input Text and waits until the source box holds it.</summary>
        public static void Input(Form form, string path) {
            Find<TextBox>(form, "txtLocalText").Text = path;
            Find<Button>(form, "btnInputFile").PerformClick();
            Pump(() => Find<TextBox>(form, "txtOriginalText").Text.Length > 0);
        }

        /// <summary>
        /// Runs click and closes the modal window that it opens, after answer has handled it where
        /// one is given; fails when none opens, and returns its message box text (null for a file dialog).
        /// </summary>
        public static string Modal(Action click, Action<Form> answer = null) {
            string message = null;
            bool opened = false;
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 }) {
                timer.Tick += (s, e) => {
                    foreach (Form modal in Application.OpenForms) {
                        if (!(modal is FormTranslate)) {
                            timer.Stop();
                            opened = true;
                            message = (string)modal.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(modal);
                            if (answer != null) {
                                answer(modal);
                            } else {
                                modal.Close();
                            }
                            return;
                        }
                    }
                };
                timer.Start();
                click();
            }
            Assert.True(opened, "no modal window opened");
            return message;
        }

        /// <summary>Answers an open or save file dialog with path.</summary>
        public static void ChooseFile(Form dialog, string path) {
            foreach (Control control in dialog.Controls) {
                if (control is ComboBox && control.Focused) {
                    control.Text = path;
                }
            }
            ((Button)dialog.AcceptButton).PerformClick();
        }

        public static string TempFile(string name, string text) {
            string path = Path.Combine(Path.GetTempPath(), name);
            File.WriteAllText(path, text);
            return path;
        }
    }
}
