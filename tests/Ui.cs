using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Image_Uploder.Tests
{
    // runs each test's steps on one STA thread, as the program has one UI thread
    // (Mono's WinForms hands an await's continuation to the first UI thread)
    internal static class Ui
    {
        private static readonly BlockingCollection<Action> jobs = new BlockingCollection<Action>();

        static Ui()
        {
            var thread = new Thread(() =>
            {
                foreach (var job in jobs.GetConsumingEnumerable())
                    job();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action steps)
        {
            Exception failure = null;
            var done = new ManualResetEventSlim();
            jobs.Add(() =>
            {
                try { steps(); }
                catch (Exception ex) { failure = ex; }
                // a failed test leaves no form behind for the next one
                foreach (var form in Application.OpenForms.Cast<Form>().ToList())
                    form.Close();
                done.Set();
            });
            Xunit.Assert.True(done.Wait(TimeSpan.FromSeconds(20)), "the UI thread hung");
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

        // pumps the UI thread's messages while a job runs on
        public static void WaitWhile(Func<bool> busy)
        {
            while (busy())
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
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
