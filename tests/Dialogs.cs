using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Tests
{
    static class Dialogs
    {
        /// <summary>
        /// On another thread: waits for an open form of type T that matches, then runs answer on its thread.
        /// The task fails when no such form shows or answer throws.
        /// </summary>
        public static Task Answer<T>(Action<T> answer, Func<T, bool> match = null) where T : Form
        {
            return Task.Factory.StartNew(() =>
            {
                for (int i = 0; i < 200; i++)
                {
                    T form = Open<T>().FirstOrDefault(f => f.Visible && (match == null || match(f)));
                    if (form != null)
                    {
                        form.Invoke(new Action(() => answer(form)));
                        return;
                    }
                    Thread.Sleep(50);
                }
                throw new TimeoutException("No " + typeof(T).Name + " showed.");
            }, TaskCreationOptions.LongRunning);
        }

        /// <summary>The open forms of type T. Forms open and close on other threads, which change the collection under its lock.</summary>
        public static T[] Open<T>() where T : Form
        {
            lock (Application.OpenForms)
                return Application.OpenForms.OfType<T>().ToArray();
        }

        public static void Press(Form form, string button)
        {
            form.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
        }
    }
}
