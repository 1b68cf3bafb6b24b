// Stand-in for VXNFramework.Async (the maker's framework, not served by any registry):
// runs work on a control's UI thread or on a background thread.
using System;
using System.Threading;
using System.Windows.Forms;
using VXNFramework.Logging;

namespace VXNFramework.Async
{
    public static class VXNAsync
    {
        /// <summary>Runs the action on the control's UI thread, waiting for it.</summary>
        public static void Invoker(Control control, Action action)
        {
            if (control.InvokeRequired)
            {
                control.Invoke(action);
            }
            else
            {
                action();
            }
        }

        /// <summary>Runs the action on a background thread; a failure is logged, not thrown.</summary>
        public static void AsyncExecuter(Action action)
        {
            ThreadPool.QueueUserWorkItem(delegate
            {
                try
                {
                    action();
                }
                catch (Exception ex)
                {
                    VXNLog.Error(ex);
                }
            });
        }
    }
}
