using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace SecureDrive.Tests
{
    /// <summary>
    /// Runs a test on a UI thread of its own, in a new AppData and working folder (where the engine's
    /// stand-in makes drive roots), with Form1's statics as at a first start. Each modal window that
    /// opens is recorded in Shown (a message box by its text, another window by its title) and gets
    /// the next queued answer, or is closed when none is queued.
    /// </summary>
    sealed class Session
    {
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "sd-test-" + Guid.NewGuid().ToString("N"));
        public readonly List<string> Shown = new List<string>();
        readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
        readonly HashSet<Form> seen = new HashSet<Form>();
        readonly HashSet<Form> opened = new HashSet<Form>();
        readonly List<Form1> started = new List<Form1>();
        Exception failure;

        public string AppData
        {
            get { return Path.Combine(Folder, "config"); }
        }

        public static void Run(Action<Session> body)
        {
            Session s = new Session();
            Thread ui = new Thread(() => s.RunOnThread(body));
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            ui.Join();
            if (s.failure != null)
            {
                throw new Exception("test failed on the UI thread", s.failure);
            }
        }

        void RunOnThread(Action<Session> body)
        {
            Directory.CreateDirectory(AppData);
            // Mono's file dialog opens in the folder it last showed, a deleted test folder, and
            // else on the desktop, with a message when that folder is missing too.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", AppData);
            Environment.CurrentDirectory = Folder;
            Form1.mounted = "";
            Form1.outsideFile = "";
            Form1.nag = Form1.close = Form1.zhuce = false;
            System.Windows.Forms.Timer watch = new System.Windows.Forms.Timer { Interval = 50 };
            watch.Tick += (sender, e) => Watch();
            watch.Start();
            try
            {
                body(this);
            }
            catch (Exception e)
            {
                failure = failure ?? e;
            }
            finally
            {
                watch.Stop();
                foreach (Form1 form in started.Where(f => !f.IsDisposed))
                {
                    form.Close();
                }
                // Form1 leaves its dialogs undisposed; disposed here, not by a finalizer at the
                // runner's exit, when Mono's GDI+ is gone and their Dispose throws.
                foreach (Form form in opened.Concat(started).Where(f => !f.IsDisposed))
                {
                    form.Dispose();
                }
                Environment.CurrentDirectory = Path.GetTempPath();
                try
                {
                    Directory.Delete(Folder, true);
                }
                catch (IOException)
                {
                    // A drive root left by a failed test has a name that MONO_IOMAP rewrites.
                }
            }
        }

        void Watch()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                opened.Add(form);
                if (!form.Modal || !form.Visible || !seen.Add(form))
                {
                    continue;
                }
                FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                Shown.Add(text != null ? (string)text.GetValue(form) : form.Text);
                Action<Form> answer = answers.Count > 0 ? answers.Dequeue() : f => f.Close();
                form.BeginInvoke(new MethodInvoker(() =>
                {
                    try
                    {
                        answer(form);
                    }
                    catch (Exception e)
                    {
                        failure = failure ?? e;
                        form.Close();
                    }
                }));
            }
        }

        /// <summary>Queues answers for the next modal windows, in the order they open.</summary>
        public void Answer(params Action<Form>[] steps)
        {
            foreach (Action<Form> step in steps)
            {
                answers.Enqueue(step);
            }
        }

        public Form1 Start(params string[] args)
        {
            Form1 form = args.Length > 0 ? new Form1(args) : new Form1();
            started.Add(form);
            form.Show();
            Pump(300);
            return form;
        }

        public void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public void PumpUntil(Func<bool> done, int seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Raises an event of one of form's controls as the user would, through its On method.</summary>
        public static void Raise(Form form, string control, string onMethod)
        {
            object target = Field(form, control);
            MethodInfo on = target.GetType().GetMethod(onMethod, BindingFlags.NonPublic | BindingFlags.Instance);
            object args = on.GetParameters()[0].ParameterType == typeof(MouseEventArgs)
                ? new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)
                : EventArgs.Empty;
            on.Invoke(target, new[] { args });
        }

        public static object Field(object owner, string name)
        {
            return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static).GetValue(owner);
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public static void Click(Form form, string button)
        {
            Find<Button>(form, button).PerformClick();
        }

        /// <summary>Fills text boxes by name, then presses the dialog's OK button.</summary>
        public static Action<Form> Fill(params string[] nameValuePairs)
        {
            return form =>
            {
                for (int i = 0; i < nameValuePairs.Length; i += 2)
                {
                    Find<Control>(form, nameValuePairs[i]).Text = nameValuePairs[i + 1];
                }
                Click(form, "btnOK");
            };
        }

        /// <summary>Answers a file dialog with path, through its file name box and its Save or Open button.</summary>
        public static Action<Form> Choose(string path)
        {
            return form =>
            {
                form.Controls.OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                form.Controls.OfType<Button>().Single(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            };
        }

        /// <summary>Creates a container through Create, which also opens it on letter.</summary>
        public void Create(Form1 form, string path, string password, string letter)
        {
            Answer(Choose(path), Fill("txtPassword", password, "txtConfirm", password, "txtSize", "1", "cboVolume", letter));
            Raise(form, "picAdd", "OnMouseUp");
        }
    }
}
