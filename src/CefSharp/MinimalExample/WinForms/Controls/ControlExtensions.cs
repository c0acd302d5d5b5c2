using System.Windows.Forms;

namespace CefSharp.MinimalExample.WinForms.Controls 
{
    /// <summary>
    /// Control extension methods.
    /// </summary>
    public static class ControlExtensions
    {
        /// <summary>
        /// Invoke on UI thread if required.
        /// </summary>
        /// <param name="control">The control</param>
        /// <param name="action">The action to invoke</param>
        public static void InvokeOnUiThreadIfRequired(this Control control, System.Action action)
        {
            //If we are disposing then the window handle may not exist
            if ((control.Disposing || control.IsDisposed) || !control.IsHandleCreated)
            {
                // Without a live handle, neither BeginInvoke nor the action can reach the window,
                // so the action is dropped silently.
                return;
            }

            if (control.InvokeRequired)
            {
                // BeginInvoke queues the action and returns at once, so the caller may continue
                // before the action has run.
                control.BeginInvoke(action);
            }
            else
            {
                action();
            }
        }
    }
}
