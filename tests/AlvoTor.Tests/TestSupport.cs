using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace AlvoTor.Tests
{
    /// <summary>
    /// A fresh SQLite database made from the shipped schema, set as GlobalClass.conGlobal.
    /// </summary>
    static class TestDb
    {
        public static string Create(string path = null)
        {
            path = path ?? Path.Combine(Path.GetTempPath(), "alvotor-test-" + Guid.NewGuid().ToString("N") + ".db");
            Sqlite(path, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql")));
            GlobalClass.conGlobal = "Provider=SQLOLEDB;Data Source=" + path + ";";
            // The report folder that the build copies beside the tests.
            GlobalClass.reportPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "bin") + "\\";
            return path;
        }

        /// <summary>Runs SQL through the sqlite3 command line, as the start script does.</summary>
        public static string Sqlite(string path, string sql)
        {
            ProcessStartInfo psi = new ProcessStartInfo("sqlite3", "-bail \"" + path + "\"")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            using (Process p = Process.Start(psi))
            {
                p.StandardInput.Write(sql);
                p.StandardInput.Close();
                string output = p.StandardOutput.ReadToEnd();
                string error = p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0) throw new InvalidOperationException(error);
                return output.Trim();
            }
        }
    }

    /// <summary>
    /// Drives forms as a user would: reads and sets their private controls, calls their handlers,
    /// and answers the message boxes they show (closing each, with the answer set beforehand).
    /// </summary>
    static class Ui
    {
        public static readonly List<string> Messages = new List<string>();
        public static DialogResult Answer = DialogResult.OK;
        [ThreadStatic] static Timer timer;

        public static void Start()
        {
            Messages.Clear();
            Answer = DialogResult.OK;
            if (timer != null) return;
            timer = new Timer { Interval = 20 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.GetType().Name != "MessageBoxForm" || !f.Visible) continue;
                    Messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f));
                    f.DialogResult = Answer;
                    break;
                }
            };
            timer.Start();
        }

        public static T Get<T>(object owner, string name)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        public static void Set(object owner, string name, object value)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) { f.SetValue(owner, value); return; }
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        public static void Text(object owner, string control, string text)
        {
            Get<Control>(owner, control).Text = text;
        }

        /// <summary>Calls a handler or method by name with the given arguments (EventArgs.Empty by default).</summary>
        public static object Call(object owner, string method, params object[] args)
        {
            MethodInfo m = owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
            if (m == null) throw new MissingMethodException(owner.GetType().Name, method);
            if (args.Length == 0 && m.GetParameters().Length == 2) args = new object[] { owner, EventArgs.Empty };
            try
            {
                object result = m.Invoke(owner, args);
                Application.DoEvents();
                return result;
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>Opens a form from the main window's menu, as a user does.</summary>
        public static T Open<T>(string menuHandler) where T : Form
        {
            MDIParent1 main = Main();
            Call(main, menuHandler);
            return main.MdiChildren.OfType<T>().Last();
        }

        /// <summary>
        /// Picks, in the open lookup dialog, the row whose handed-back column holds value, as a
        /// double-click does; the caller then applies the pick when it is activated again.
        /// </summary>
        public static void Lookup(Form caller, string value)
        {
            DisplayDetails dd = Application.OpenForms.OfType<DisplayDetails>().Last();
            DataGridView grid = Get<DataGridView>(dd, "dgvDetails");
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[GlobalClass.indexCode].Value) == value);
            grid.CurrentCell = row.Cells[0];
            Call(dd, "dgvDetails_CellDoubleClick", grid, new DataGridViewCellEventArgs(0, row.Index));
            caller.Activate();
            Application.DoEvents();
        }

        /// <summary>The text of a PDF that a report has Ghostscript write in the background (waits for it).</summary>
        public static string PdfText(string path)
        {
            for (int i = 0; i < 200; i++)
            {
                if (File.Exists(path) && File.ReadAllText(path).TrimEnd().EndsWith("%%EOF"))
                {
                    ProcessStartInfo psi = new ProcessStartInfo("gs", "-q -dBATCH -dNOPAUSE -sDEVICE=txtwrite -sOutputFile=- \"" + path + "\"")
                    {
                        UseShellExecute = false,
                        RedirectStandardOutput = true,
                        RedirectStandardError = true
                    };
                    using (Process p = Process.Start(psi))
                    {
                        string text = p.StandardOutput.ReadToEnd();
                        p.WaitForExit();
                        if (p.ExitCode == 0 && text.Length > 0) return text;
                    }
                }
                System.Threading.Thread.Sleep(50);
            }
            throw new FileNotFoundException(path);
        }

        /// <summary>The open main window, made as the login makes it.</summary>
        public static MDIParent1 Main()
        {
            Form open = Application.OpenForms["MDIParent1"];
            if (open != null) return (MDIParent1)open;
            MDIParent1 main = new MDIParent1();
            main.Show();
            Application.DoEvents();
            return main;
        }

        public static void CloseAll()
        {
            List<Form> open = new List<Form>();
            foreach (Form f in Application.OpenForms) open.Add(f);
            foreach (Form f in open) f.Dispose();
            Application.DoEvents();
        }
    }
}
