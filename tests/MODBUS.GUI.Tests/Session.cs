using PROTOCOL;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MODBUS.GUI.Tests
{
    /// <summary>
    /// The drive stand-in behind a virtual serial line (stubs/drive.sh), and the writes it took.
    /// </summary>
    public sealed class Drive : IDisposable
    {
        private readonly Process process;
        private readonly List<string> writes = new List<string>();

        public Drive(string path, params string[] args)
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "stubs", "drive.sh")))
            {
                root = Path.GetDirectoryName(root);
            }
            process = Process.Start(new ProcessStartInfo("bash", Path.Combine(root, "stubs", "drive.sh") + " " + path + " " + string.Join(" ", args))
            {
                UseShellExecute = false,
                RedirectStandardError = true,
            });
            process.ErrorDataReceived += (sender, e) =>
            {
                lock (writes)
                {
                    if (e.Data != null)
                    {
                        writes.Add(e.Data);
                    }
                }
            };
            process.BeginErrorReadLine();
            Assert.True(Session.WaitFor(() => File.Exists(path)), "the line " + path + " did not come up");
            // Gives the drive behind the line the time to start.
            Thread.Sleep(500);
        }

        /// <summary>
        /// The lines the drive printed so far, one a write it took.
        /// </summary>
        public List<string> Writes
        {
            get
            {
                lock (writes)
                {
                    return new List<string>(writes);
                }
            }
        }

        public void Dispose()
        {
            // socat removes its link and ends the drive on SIGTERM.
            Process.Start("kill", process.Id.ToString()).WaitForExit();
            process.WaitForExit(5000);
        }
    }

    /// <summary>
    /// The program from its own start (Program.Main on a UI thread of its own) against a drive on
    /// Port, driven as a user would: clicks, typed text and keys, through the form's own controls.
    /// </summary>
    public sealed class Session : IDisposable
    {
        public const string Port = "/dev/ttyUSB9";
        public readonly Drive Drive;
        public testdemo Form;
        private readonly Thread ui;
        private Exception failure;
        private bool idle;
        private int mark;

        public Session(params string[] driveArgs)
        {
            Drive = new Drive(Port, driveArgs);
            ui = new Thread(() =>
            {
                Application.ThreadException += OnThreadException;
                // The message loop goes idle once Main has shown and loaded the form.
                Application.Idle += OnIdle;
                typeof(testdemo).Assembly.EntryPoint.Invoke(null, null);
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            Assert.True(WaitFor(() => idle && (Form = OpenForms().OfType<testdemo>().FirstOrDefault(f => !f.IsDisposed)) != null));
        }

        private void OnThreadException(object sender, ThreadExceptionEventArgs e)
        {
            failure = e.Exception;
        }

        private void OnIdle(object sender, EventArgs e)
        {
            idle = true;
        }

        public static Form[] OpenForms()
        {
            try
            {
                return Application.OpenForms.Cast<Form>().ToArray();
            }
            catch (InvalidOperationException)
            {
                return new Form[0];
            }
        }

        public static bool WaitFor(Func<bool> condition, int ms = 8000)
        {
            Stopwatch clock = Stopwatch.StartNew();
            while (!condition())
            {
                if (clock.ElapsedMilliseconds > ms)
                {
                    return false;
                }
                Thread.Sleep(20);
            }
            return true;
        }

        public void Do(Action action)
        {
            Form.Invoke(action);
        }

        public T Get<T>(Func<T> func)
        {
            return (T)Form.Invoke(func);
        }

        /// <summary>
        /// A control or menu item of the form, by its field name.
        /// </summary>
        public T Field<T>(string name)
        {
            return (T)typeof(testdemo).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Form);
        }

        public string Text(string name)
        {
            return Get(() => Field<Control>(name).Text);
        }

        /// <summary>
        /// Raises a control's event as Windows Forms does, e.g. Raise("HBox", "OnMouseDown", ...).
        /// </summary>
        public void Raise(string name, string method, EventArgs e)
        {
            Do(() =>
            {
                object target = Field<object>(name);
                target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(target, new object[] { e });
            });
        }

        public void Mouse(string name, string method)
        {
            Raise(name, method, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
        }

        public void Click(string name)
        {
            Do(() =>
            {
                object target = Field<object>(name);
                if (target is Button)
                {
                    ((Button)target).PerformClick();
                }
                else
                {
                    ((ToolStripItem)target).PerformClick();
                }
            });
        }

        /// <summary>
        /// Types text into a box and presses Enter.
        /// </summary>
        public void Enter(string name, string text)
        {
            Do(() => Field<TextBox>(name).Text = text);
            Raise(name, "OnKeyDown", new KeyEventArgs(Keys.Return));
        }

        /// <summary>
        /// Picks the drive's port and 9600 baud, a timeout of 100 ms and a delay of 5 ms, and
        /// presses 連線; then, where the drive answers, waits for the first poll of every box.
        /// </summary>
        public void Connect(bool answered = true)
        {
            Do(() =>
            {
                Field<ComboBox>("comports").SelectedItem = Port;
                Field<ComboBox>("baudrates").SelectedItem = 9600;
                Field<NumericUpDown>("NumUDTimeout").Value = 100;
                Field<NumericUpDown>("NumUDDelayTime").Value = 5;
            });
            Click("connect");
            if (answered)
            {
                // 43110 is the last register of the table.
                Assert.True(WaitFor(() => Text("TB_43110") != ""));
                Mark();
            }
        }

        /// <summary>
        /// Waits until the box shows the text, after a poll and a refresh.
        /// </summary>
        public void Shows(string name, string text)
        {
            WaitFor(() => Text(name) == text);
            Assert.Equal(text, Text(name));
        }

        /// <summary>
        /// Takes the drive's writes so far as seen. The first poll after connect has its own: the
        /// boxes of 42111 may turn the groups off or on, and autorunh then writes 42106.
        /// </summary>
        public void Mark()
        {
            mark = Drive.Writes.Count;
        }

        /// <summary>
        /// The drive's writes since the mark, once they stop coming.
        /// </summary>
        public List<string> Sent()
        {
            int count = -1;
            while (count != Drive.Writes.Count)
            {
                count = Drive.Writes.Count;
                Thread.Sleep(300);
            }
            return Drive.Writes.Skip(mark).ToList();
        }

        /// <summary>
        /// Answers the next file dialog with a path, as a user types it and presses Save or Open.
        /// </summary>
        public Task AnswerFileDialog(string path)
        {
            return Task.Run(() =>
            {
                Form dialog = null;
                Assert.True(WaitFor(() => (dialog = OpenForms().FirstOrDefault(f => f.GetType().Name == "DialogForm" && f.Visible)) != null));
                dialog.Invoke((Action)(() =>
                {
                    dialog.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                    dialog.Controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
                }));
            });
        }

        public void Close()
        {
            if (!Form.IsDisposed)
            {
                Do(() => Form.Close());
            }
            ui.Join(10000);
        }

        public void Dispose()
        {
            Close();
            Application.ThreadException -= OnThreadException;
            Application.Idle -= OnIdle;
            // The closed form's handler would otherwise be asked by the next session's refresh.
            HMI.DataProcessEvent -= (Func<string, int, int, string>)Delegate.CreateDelegate(typeof(Func<string, int, int, string>), Form, "Csd215DataProcessEvent");
            Drive.Dispose();
            if (failure != null)
            {
                throw failure;
            }
        }
    }
}
