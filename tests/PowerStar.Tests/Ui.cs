/*
 * Queues each test body to one background STA thread and blocks the caller until it finishes, then
 * rethrows any exception the body raised. Pump processes pending window messages for a given time.
 */
using System;
using System.Collections.Concurrent;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PowerStar.Tests
{
    /// <summary>
    /// Runs every test body on one long-lived UI thread, as Windows Forms wants.
    /// </summary>
    public static class Ui
    {
        private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        static Ui()
        {
            // The consuming loop never ends, so the thread serves every later Run in order, one
            // body at a time.
            var t = new Thread(() => { foreach (var a in work.GetConsumingEnumerable()) a(); });
            t.SetApartmentState(ApartmentState.STA);
            t.IsBackground = true;
            t.Start();
        }

        public static void Run(Action body)
        {
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                work.Add(() => { try { body(); } catch (Exception e) { error = e; } finally { done.Set(); } });
                done.Wait();
            }
            // Capture keeps the body's original stack trace when rethrowing.
            if (error != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(error).Throw();
        }

        public static void Pump(int ms)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            // DoEvents handles the calling thread's messages, so this belongs inside a Run body.
            while (DateTime.Now < end) { Application.DoEvents(); Thread.Sleep(10); }
        }
    }
}
