using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Image_Uploder.Tests
{
    // runs a test's steps on an STA thread, as the program's UI thread does
    internal static class Ui
    {
        public static void Run(Action steps)
        {
            Exception failure = null;
            var thread = new Thread(() =>
            {
                try { steps(); }
                catch (Exception ex) { failure = ex; }
                // a failed test leaves no form behind for the next one
                foreach (var form in Application.OpenForms.Cast<Form>().ToList())
                    form.Close();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Xunit.Assert.True(thread.Join(TimeSpan.FromSeconds(20)), "the UI thread hung");
            if (failure != null)
                throw new Exception(failure.Message, failure);
        }

        // once a form that fits shows, hands it to the action (which closes it)
        public static void WhenShown(Func<Form, bool> fits, Action<Form> action)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                var form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && fits(f));
                if (form == null)
                    return;
                timer.Stop();
                action(form);
            };
            timer.Start();
        }

        public static T Find<T>(Control parent, Func<T, bool> fits) where T : Control
        {
            foreach (Control child in parent.Controls)
            {
                var found = child as T;
                if (found != null && fits(found))
                    return found;
                found = Find(child, fits);
                if (found != null)
                    return found;
            }
            return null;
        }
    }
}
