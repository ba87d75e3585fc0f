using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace dorrevan.Tests
{
    /// <summary>
    /// The test host is the program here, so its folder is Application.StartupPath, where the
    /// program keeps dorrevan.accdb; the schema is put beside it for the run and taken away after.
    /// </summary>
    public sealed class ProgramFolder : IDisposable
    {
        private static readonly string[] placed = { "dorrevan.sql", "dorrevan.accdb", "error.log" };

        public ProgramFolder()
        {
            if (separate())
            {
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, placed[0]), Path.Combine(Application.StartupPath, placed[0]), true);
            }
        }

        private static bool separate()
        {
            return Path.GetFullPath(Application.StartupPath).TrimEnd('/') != Path.GetFullPath(AppDomain.CurrentDomain.BaseDirectory).TrimEnd('/');
        }

        public void Dispose()
        {
            if (separate())
            {
                foreach (string name in placed)
                {
                    File.Delete(Path.Combine(Application.StartupPath, name));
                }
            }
        }
    }

    [CollectionDefinition("program")]
    public class ProgramCollection : ICollectionFixture<ProgramFolder>
    {
    }

    /// <summary>
    /// Runs the program's own parts as Form1 joins them: a fresh database beside the program,
    /// private members by name, and every MessageBox answered.
    /// </summary>
    static class Ui
    {
        public static void FreshDb()
        {
            File.Delete(Path.Combine(Application.StartupPath, "dorrevan.accdb"));
        }

        public static Form1 NewForm()
        {
            FreshDb();
            Config.DisplayCar = Config.DisplayShip = 1;
            Form1 form = new Form1();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static DataGridView Grid(Form1 form, int n)
        {
            return Get<DataGridView>(form, "dataGridView" + n);
        }

        public static void ShowTab(Form1 form, int index)
        {
            Get<TabControl>(form, "tabControl1").SelectedIndex = index;
            Application.DoEvents();
        }

        /// <summary>
        /// A click on the tick column's header: ticks every row of the grid.
        /// </summary>
        public static void TickAll(Form1 form, int n)
        {
            Call(form, "dataGridView_ColumnHeaderMouseClick", Grid(form, n),
                new DataGridViewCellMouseEventArgs(1, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
        }

        /// <summary>
        /// Picks a file in the save dialog for the export that flag names, runs whileRunning, and
        /// waits for its thread.
        /// </summary>
        public static void SaveAs(Form1 form, int flag, string path, Action whileRunning = null)
        {
            form.GetType().GetField("saveFileFlag", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, flag);
            Get<SaveFileDialog>(form, "saveFileDialog1").FileName = path;
            Call(form, "saveFileDialog1_FileOk", null, new System.ComponentModel.CancelEventArgs());
            whileRunning?.Invoke();
            Thread thread = Get<Thread>(form, "thCreateFile");
            while (flag != 2 && thread.IsAlive)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Picks a file in the open dialog: a filing file, or with database set, a database copy.
        /// </summary>
        public static void Open(Form1 form, bool database, string path)
        {
            form.GetType().GetField("importDatabaseFlag", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, database);
            Get<OpenFileDialog>(form, "openFileDialog1").FileName = path;
            Call(form, "openFileDialog1_FileOk", null, new System.ComponentModel.CancelEventArgs());
        }

        public static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        public static object Call(object o, string name, params object[] args)
        {
            foreach (MethodInfo m in o.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance))
            {
                if (m.Name == name && m.GetParameters().Length == args.Length)
                {
                    try
                    {
                        return m.Invoke(o, args);
                    }
                    catch (TargetInvocationException e)
                    {
                        throw e.InnerException;
                    }
                }
            }
            throw new MissingMethodException(name);
        }

        public static void Click(object form, string handler)
        {
            Call(form, handler, null, EventArgs.Empty);
        }

        public static void Type(object form, string box, string text)
        {
            Get<Control>(form, box).Text = text;
        }
    }

    /// <summary>
    /// Answers every MessageBox shown while it lives, on any thread, and keeps their texts.
    /// </summary>
    sealed class Answer : IDisposable
    {
        public readonly List<string> Texts = new List<string>();
        private readonly DialogResult result;
        private readonly Thread thread;
        private volatile bool running = true;

        public Answer(DialogResult result = DialogResult.Yes)
        {
            this.result = result;
            thread = new Thread(poll) { IsBackground = true };
            thread.Start();
        }

        private void poll()
        {
            while (running)
            {
                Thread.Sleep(30);
                foreach (Form f in OpenForms())
                {
                    if (f.GetType().Name != "MessageBoxForm" || f.Tag != null) continue;
                    f.Tag = "answered";
                    lock (Texts) Texts.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                    f.BeginInvoke(new MethodInvoker(() => f.DialogResult = result));
                }
            }
        }

        private static IEnumerable<Form> OpenForms()
        {
            try
            {
                List<Form> forms = new List<Form>();
                foreach (Form f in Application.OpenForms) forms.Add(f);
                return forms;
            }
            catch (Exception)
            {
                return new Form[0];
            }
        }

        public void Dispose()
        {
            running = false;
            thread.Join();
        }
    }
}
