/*
 * Runs a caller's job on a worker thread while a small modal dialog showing a message blocks the
 * owner form. The dialog's Shown handler starts the worker. The worker posts Close back to the UI
 * thread, which lets ShowDialog return. The dialog is then disposed and any exception the job
 * threw is rethrown on the calling thread.
 */
using System;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

namespace Loading
{
    public class LoadingHelper
    {
        /// <summary>
        /// 在 owner 之上显示一个带提示的小模态窗口，后台线程运行 work；work 结束后关闭窗口并返回。
        /// work 抛出的异常在返回时重新抛出。
        /// </summary>
        public static void ShowLoading(string message, Form owner, ParameterizedThreadStart work)
        {
            Form jiazai = new Form();
            jiazai.ClientSize = new Size(280, 70);
            jiazai.ControlBox = false;
            jiazai.FormBorderStyle = FormBorderStyle.FixedDialog;
            jiazai.ShowInTaskbar = false;
            jiazai.StartPosition = FormStartPosition.CenterParent;
            jiazai.Text = "请稍候";
            Label label1 = new Label();
            label1.Dock = DockStyle.Fill;
            label1.TextAlign = ContentAlignment.MiddleCenter;
            label1.Text = message;
            jiazai.Controls.Add(label1);
            ExceptionDispatchInfo cuowu = null;
            // The thread is started only once the dialog is shown, so the window handle already
            // exists when the worker calls BeginInvoke.
            jiazai.Shown += (sender, e) =>
            {
                Thread xiancheng = new Thread(o =>
                {
                    try
                    {
                        // Start() is called without an argument, so work always receives null.
                        work(o);
                    }
                    catch (Exception ex)
                    {
                        cuowu = ExceptionDispatchInfo.Capture(ex);
                    }
                    // This line is reached both after success and after a caught exception, so the
                    // dialog closes in either case. Close is marshalled because it must run on the
                    // UI thread.
                    jiazai.BeginInvoke(new Action(jiazai.Close));
                });
                // As a background thread, it does not keep the process alive if the application
                // exits.
                xiancheng.IsBackground = true;
                xiancheng.Start();
            };
            jiazai.ShowDialog(owner);
            jiazai.Dispose();
            if (cuowu != null)
            {
                // Rethrowing through ExceptionDispatchInfo keeps the worker's original stack
                // trace.
                cuowu.Throw();
            }
        }
    }
}
