using System;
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
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        /// <summary>
        /// Calls a window's private handler, as its timer or link would.
        /// </summary>
        public static void Raise(object form, string handler, EventArgs e)
        {
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, e });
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

        public static void CloseAll()
        {
            for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
                Application.OpenForms[i].Close();
        }
    }
}
