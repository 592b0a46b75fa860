using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NetworkMoniteringnitGardevo.Tests
{
    /// <summary>
    /// Runs every test step on one STA thread, where all the WinForms objects of the tests live, and
    /// answers the program's dialogs the way a person would: each dialog is recorded as "title|message",
    /// a confirmation takes the next queued answer (OK when none is queued), anything else is closed.
    /// </summary>
    public static class Ui
    {
        private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();
        public static readonly Queue<DialogResult> Answers = new Queue<DialogResult>();
        public static readonly List<string> Shown = new List<string>();
        /// <summary>Called once when a main window shows inside Application.Run (the start test).</summary>
        public static Action<Form_Main> OnMainShown;

        static Ui()
        {
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            Thread thread = new Thread(() =>
            {
                startAnswering();
                foreach (Action action in work.GetConsumingEnumerable())
                {
                    action();
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
        }

        public static void Run(Action action)
        {
            Exception error = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            work.Add(() =>
            {
                try { action(); }
                catch (Exception e) { error = e; }
                finally { done.Set(); }
            });
            done.Wait();
            if (error != null)
            {
                throw new Exception(error.Message, error);
            }
        }

        /// <summary>Runs an action on a new STA thread that answers its own dialogs, and waits for it.</summary>
        public static void OnNewThread(Action action)
        {
            Thread thread = new Thread(() =>
            {
                using (startAnswering())
                {
                    action();
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
        }

        /// <summary>A timer on the calling thread that answers the dialogs shown in that thread's modal loops.</summary>
        private static System.Windows.Forms.Timer startAnswering()
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 30 };
            timer.Tick += (s, e) => answerDialogs();
            timer.Start();
            return timer;
        }

        private static void answerDialogs()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!form.Visible || form.Tag != null)
                {
                    continue;
                }
                if (form is Form_Main)
                {
                    // A test's own main window, left open by a failed test, is not the one the start opened.
                    if (OnMainShown != null && !(form is TestMain))
                    {
                        form.Tag = "seen";
                        Action<Form_Main> onShown = OnMainShown;
                        OnMainShown = null;
                        onShown((Form_Main)form);
                    }
                    continue;
                }
                form.Tag = "answered";
                if (form is Form_Complete)
                {
                    Shown.Add(form.Text + "|" + Get<Label>(form, "lblMessage").Text);
                    bool cancel = form is Form_Confirmation && Answers.Count > 0 && Answers.Dequeue() == DialogResult.Cancel;
                    Get<Button>(form, cancel ? "btnCancel" : "btnOK").PerformClick();
                }
                else
                {
                    // Mono's message box keeps its message in msgbox_text.
                    Shown.Add(form.Text + "|" + Get<string>(form, "msgbox_text"));
                    form.Close();
                }
            }
        }

        /// <summary>A clean working folder and no dialogs seen yet, as at the program's start.</summary>
        public static void Fresh()
        {
            Assert.True((bool)Call(typeof(Program), "createAppWorkingDirectory"));
            Shown.Clear();
            Answers.Clear();
        }

        public static T Get<T>(object target, string name)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (field != null)
                {
                    return (T)field.GetValue(target);
                }
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }

        /// <summary>Calls a method by name on an object, or a static one when target is a Type.</summary>
        public static object Call(object target, string name, params object[] args)
        {
            Type type = target as Type ?? target.GetType();
            BindingFlags flags = BindingFlags.Public | BindingFlags.NonPublic | (target is Type ? BindingFlags.Static : BindingFlags.Instance);
            try
            {
                return type.GetMethod(name, flags).Invoke(target is Type ? null : target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        public static void Click(object screen, string button)
        {
            Get<Button>(screen, button).PerformClick();
        }

        public static void Select(object screen, string comboBox, string text)
        {
            ComboBox combo = Get<ComboBox>(screen, comboBox);
            combo.SelectedIndex = combo.FindStringExact(text) >= 0 ? combo.FindStringExact(text) : combo.FindString(text);
            Assert.True(combo.SelectedIndex >= 0, text + " is not offered in " + comboBox);
        }

        /// <summary>One section of a config file inside the saved zip.</summary>
        public static JToken ZipSection(string zipPath, string configResource)
        {
            string[] parts = configResource.Split(';');
            using (ZipArchive zip = ZipFile.OpenRead(zipPath))
            {
                ZipArchiveEntry entry = zip.GetEntry(parts[0] + "/" + parts[1]);
                Assert.NotNull(entry);
                using (StreamReader reader = new StreamReader(entry.Open()))
                {
                    return JObject.Parse(reader.ReadToEnd())[parts[2]];
                }
            }
        }
    }

    /// <summary>
    /// The main window as the program opens it, except that the save dialog is answered with a zip
    /// file of the test's choice, or cancelled.
    /// </summary>
    public class TestMain : Form_Main
    {
        public string ZipPath = Path.GetFullPath("saved-config.zip");
        public DialogResult SaveAnswer = DialogResult.OK;
        public override DialogResult saveAs()
        {
            saveZipFileName = ZipPath;
            return SaveAnswer;
        }

        public static TestMain Open()
        {
            Ui.Fresh();
            TestMain main = new TestMain();
            main.Show();
            return main;
        }

        public void ClickMenu(string item)
        {
            Ui.Get<ToolStripMenuItem>(this, item).PerformClick();
        }

        /// <summary>"title|message" as a dialog of the program shows it.</summary>
        public string Dialog(string titleId, string messageId)
        {
            return (titleId.StartsWith("AS") ? dsAileConfig.getMessageTitle(titleId) : titleId) + "|" + dsAileConfig.getMessage(messageId);
        }

        public T Screen<T>(int index) where T : BaseControl
        {
            Assert.Equal(index, Array.IndexOf(Ui.Get<BaseControl[]>(this, "mainControls"), getViewingMainControl()));
            return (T)getViewingMainControl();
        }
    }
}
