using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Dice.Tests
{
    // Helpers for driving a form in the test's own thread.
    static class Ui
    {
        public static void PumpUntil(Func<bool> done, int seconds = 20)
        {
            var clock = Stopwatch.StartNew();
            while (!done())
            {
                if (clock.Elapsed.TotalSeconds > seconds)
                    throw new TimeoutException("the form did not get there in time");
                Application.DoEvents();
                System.Threading.Thread.Sleep(5);
            }
        }

        // A click as the mouse makes it, through the control's own OnClick.
        public static void Click(Control control) =>
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });

        public static object Field(object target, string name) =>
            target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
    }
}
