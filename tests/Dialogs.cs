using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Tests
{
    static class Dialogs
    {
        /// <summary>On another thread: waits for an open form of type T that matches, then runs answer on its thread.</summary>
        public static Thread Answer<T>(Action<T> answer, Func<T, bool> match = null) where T : Form
        {
            var thread = new Thread(() =>
            {
                for (int i = 0; i < 200; i++)
                {
                    T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (match == null || match(f)));
                    if (form != null)
                    {
                        form.Invoke(new Action(() => answer(form)));
                        return;
                    }
                    Thread.Sleep(50);
                }
            });
            thread.Start();
            return thread;
        }

        public static void Press(Form form, string button)
        {
            form.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
        }
    }
}
