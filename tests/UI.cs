using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using QueryAll;

namespace QueryAll.Tests
{
    /// <summary>
    /// Drives MainForm as a user would: its own handlers, reached by name, and the dialogs
    /// they open answered from a timer while they wait.
    /// </summary>
    static class UI
    {
        public static readonly string ConnectionString =
            Environment.GetEnvironmentVariable("QUERYALL_TEST_CONNECTION")
            ?? "Host=127.0.0.1;Username=queryall;Password=queryall;Database=queryall";

        const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public static object Call(object o, string method, params object[] args)
        {
            try
            {
                return o.GetType().GetMethod(method, All).Invoke(o, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>Raises a control's handler as its event would.</summary>
        public static void Click(object o, string handler)
        {
            Call(o, handler, null, EventArgs.Empty);
        }

        /// <summary>Clicks a menu item, tool bar button or button of the form.</summary>
        public static void Press(object o, string item)
        {
            object control = Get<object>(o, item);
            if (control is ToolStripItem)
                ((ToolStripItem)control).PerformClick();
            else
                ((Button)control).PerformClick();
        }

        /// <summary>The item texts of one of the form's list views.</summary>
        public static List<string> Texts(object o, string listView)
        {
            List<string> texts = new List<string>();
            foreach (ListViewItem item in Get<ListView>(o, listView).Items)
                texts.Add(item.Text);
            return texts;
        }

        public static T Get<T>(object o, string field)
        {
            Type t = o.GetType();
            while (t.GetField(field, All) == null)
                t = t.BaseType;
            return (T)t.GetField(field, All).GetValue(o);
        }

        public static void Set(object o, string field, object value)
        {
            o.GetType().GetField(field, All).SetValue(o, value);
        }

        public static int NpgsqlIndex()
        {
            DataTable dt = DbProviderFactories.GetFactoryClasses();
            for (int i = 0; i < dt.Rows.Count; i++)
                if (dt.Rows[i][2].ToString() == "Npgsql")
                    return i;
            throw new InvalidOperationException("Npgsql is not registered");
        }

        public static MainForm NewForm()
        {
            MainForm form = new MainForm();
            Timer answering = new Timer();
            answering.Interval = 50;
            answering.Tick += Answer;
            answering.Start();
            form.Disposed += delegate { answering.Dispose(); };
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>Connects as the connect dialog's OK would.</summary>
        public static MainForm Connected()
        {
            MainForm form = NewForm();
            Set(form, "DbProviderIndex", NpgsqlIndex());
            Set(form, "DbInvariantName", "Npgsql");
            Set(form, "ConnectionString", ConnectionString);
            Call(form, "connect");
            return form;
        }

        public static void Close(MainForm form)
        {
            Session session = Get<Session>(form, "MySession");
            if (session != null && session.connected)
                session.Close();
            form.Dispose();
        }

        /// <summary>Runs SQL as F5 or F6 does; returns the texts of the message boxes shown.</summary>
        public static List<string> Run(MainForm form, string sql, bool reader = true)
        {
            Get<RichTextBox>(form, "SQLBox").Text = sql;
            return Dialogs(() => Call(form, reader ? "execReader" : "execNonQuery"));
        }

        /// <summary>
        /// The program's per-user config file, where connect() keeps the strings that opened;
        /// tests/run points XDG_DATA_HOME at a new folder, so it starts empty.
        /// </summary>
        public static string UserConfigPath()
        {
            string data = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            foreach (string folder in Directory.GetDirectories(data, "QueryAll_*"))
                foreach (string file in Directory.GetFiles(folder, "user.config", SearchOption.AllDirectories))
                    return file;
            return null;
        }

        public static Action<Form> Answer(DialogResult result)
        {
            return f => f.DialogResult = result;
        }

        /// <summary>Answers a file dialog as if the user typed path and pressed Open or Save.</summary>
        public static Action<Form> File(string path)
        {
            return f =>
            {
                object dialog = f.GetType().GetField("owner", All).GetValue(f);
                Get<ComboBox>(dialog, "fileNameComboBox").Text = path;
                Get<Button>(dialog, "openSaveButton").PerformClick();
            };
        }

        static Queue<Action<Form>> Answers = new Queue<Action<Form>>();
        static List<string> Shown = new List<string>();
        static HashSet<Form> Seen = new HashSet<Form>();

        /// <summary>
        /// Runs action; each modal window it opens gets the next answer (OK once they run out).
        /// Returns the texts of the message boxes among them.
        /// </summary>
        public static List<string> Dialogs(Action action, params Action<Form>[] answers)
        {
            Answers = new Queue<Action<Form>>(answers);
            Shown = new List<string>();
            try
            {
                action();
            }
            finally
            {
                Answers.Clear();
            }
            return Shown;
        }

        /// <summary>Answers the modal windows of the form's thread while they wait.</summary>
        static void Answer(object sender, EventArgs e)
        {
            foreach (Form f in ToArray())
            {
                if (!f.Modal || !f.Visible || Seen.Contains(f))
                    continue;
                Seen.Add(f);
                FieldInfo text = f.GetType().GetField("msgbox_text", All);
                if (text != null)
                    Shown.Add((string)text.GetValue(f));
                (Answers.Count > 0 ? Answers.Dequeue() : Answer(DialogResult.OK))(f);
            }
        }

        static Form[] ToArray()
        {
            Form[] forms = new Form[Application.OpenForms.Count];
            ((System.Collections.ICollection)Application.OpenForms).CopyTo(forms, 0);
            return forms;
        }
    }
}
