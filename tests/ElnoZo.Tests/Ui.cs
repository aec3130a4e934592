using System;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ElnoZo.Tests
{
    /// <summary>
    /// Drives the forms as a user would: their controls and handlers are private, so they are
    /// reached by name.
    /// </summary>
    static class Ui
    {
        const BindingFlags ANY = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static T Get<T>(object form, string field)
        {
            return (T)form.GetType().GetField(field, ANY).GetValue(form);
        }

        /// <summary>Calls a handler as its control would, with the control as sender.</summary>
        public static void Click(object form, string handler, string control)
        {
            form.GetType().GetMethod(handler, ANY).Invoke(form, new object[] { Get<object>(form, control), EventArgs.Empty });
        }

        /// <summary>
        /// Runs open, which shows a modal dialog, and drives that dialog once it is up. Whatever
        /// drive leaves open is closed, so a test never waits on a dialog.
        /// </summary>
        public static void Modal(Action open, Action<Form> drive)
        {
            Exception error = null;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (dialog == null)
                {
                    return;
                }
                timer.Stop();
                try { drive(dialog); }
                catch (Exception ex) { error = ex; }
                finally { if (dialog.Visible) dialog.Close(); }
            };
            timer.Start();
            try { open(); }
            finally { timer.Dispose(); }
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }
    }
}
