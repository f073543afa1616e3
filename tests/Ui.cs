using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace tests
{
    /// <summary>
    /// Reaches the program's windows as a user would: their controls, clicks and message boxes.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// A private control or field of a window, by its name in the designer.
        /// </summary>
        public static T Field<T>(object form, string name)
        {
            for (Type type = form.GetType(); ; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                    return (T)field.GetValue(form);
            }
        }

        /// <summary>
        /// Calls a window's private handler, as its timer or link would.
        /// </summary>
        public static void Raise(object form, string handler, EventArgs e)
        {
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, e });
        }

        /// <summary>
        /// The driver codes that the Driver window's list shows, top to bottom.
        /// </summary>
        public static string[] Codes(ajans_modiriyat.Driver driver)
        {
            Application.DoEvents();
            return Field<DataGridView>(driver, "dgListDriver").Rows.Cast<DataGridViewRow>().Select(row => Convert.ToString(row.Cells[0].Value)).ToArray();
        }

        public static T Open<T>() where T : Form
        {
            foreach (Form form in Application.OpenForms)
                if (form is T)
                    return (T)form;
            return null;
        }

        /// <summary>
        /// Runs the program from its start; whileRunning gets the main window once it shows and
        /// must end the program. A failure inside it closes main and is thrown here.
        /// </summary>
        public static void RunProgram(Action<Form> whileRunning)
        {
            Exception failure = null;
            Timer timer = new Timer();
            timer.Interval = 1500;
            timer.Tick += delegate
            {
                timer.Stop();
                Form main = Open<ajans_modiriyat.main>();
                try { whileRunning(main); }
                catch (Exception e) { failure = e; main.Close(); }
            };
            timer.Start();
            typeof(ajans_modiriyat.main).Assembly.EntryPoint.Invoke(null, null);
            if (failure != null)
                throw failure;
        }

        private static readonly Queue<Func<Form, bool>> steps = new Queue<Func<Form, bool>>();

        /// <summary>
        /// Acts on the next window that a modal call shows: each step, in turn, waits until it
        /// finds a window it handles.
        /// </summary>
        private static void Then(Func<Form, bool> step)
        {
            steps.Enqueue(step);
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                if (steps.Count == 0)
                {
                    timer.Stop();
                    return;
                }
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    if (form.Visible && steps.Peek()(form))
                    {
                        steps.Dequeue();
                        return;
                    }
            };
            timer.Start();
        }

        /// <summary>
        /// Answers the next message boxes, in turn, with the named buttons (btnOK, btnCancel,
        /// btnYes, btnNo); the list gets the text of each box.
        /// </summary>
        public static List<string> Answer(params string[] buttons)
        {
            List<string> texts = new List<string>();
            foreach (string button in buttons)
                Then(form =>
                {
                    Control[] found = form.Controls.Find(button, true);
                    if (found.Length == 0)
                        return false;
                    texts.Add(form.Controls.OfType<Label>().First().Text);
                    ((Button)found[0]).PerformClick();
                    return true;
                });
            return texts;
        }

        /// <summary>
        /// Picks a file in the next file dialog, as typing its name and pressing its button would.
        /// </summary>
        public static void ChooseFile(string path)
        {
            // Mono's dialog falls back to the desktop folder, and stops on a message of its own
            // where a new machine has none.
            System.IO.Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
            DateTime shown = DateTime.MaxValue;
            Then(form =>
            {
                FieldInfo owner = form.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic);
                if (owner == null)
                    return false;
                // Mono's dialog hangs when it closes while it still draws the folder's thumbnails,
                // so the pick waits a second, as a user would.
                if (shown == DateTime.MaxValue)
                    shown = DateTime.Now;
                if (DateTime.Now - shown < TimeSpan.FromSeconds(1))
                    return false;
                object dialog = owner.GetValue(form);
                Field<ComboBox>(dialog, "fileNameComboBox").Text = path;
                Field<Button>(dialog, "openSaveButton").PerformClick();
                return true;
            });
        }

        public static void CloseAll()
        {
            steps.Clear();
            for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
                Application.OpenForms[i].Close();
        }
    }
}
