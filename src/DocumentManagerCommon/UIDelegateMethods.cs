/*
 * Lets worker threads set a button's text, enabled state and visibility without touching the
 * control off its UI thread.
 */
using System.Windows.Forms;

namespace DocumentManagerCommon
{
    public static class UIDelegateMethods
    {
        /// <summary>
        /// 设置按钮状态，非UI线程调用时通过Invoke
        /// </summary>
        public static void SetButtonStatus(Button button, string text, bool enabled, bool visible)
        {
            if (button.InvokeRequired)
            {
                // Invoke blocks until the UI thread reruns this method, where InvokeRequired is
                // false.
                button.Invoke(new MethodInvoker(() => SetButtonStatus(button, text, enabled, visible)));
                return;
            }
            button.Text = text;
            button.Enabled = enabled;
            button.Visible = visible;
        }
    }
}
