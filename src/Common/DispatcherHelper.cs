/*
 * Posts a Background-priority callback that ends a nested frame, then runs that frame, so queued
 * work of higher priority is processed before DoEvents returns.
 */
using System.Windows.Threading;

namespace ZENNOBEX.Common
{
    public static class DispatcherHelper
    {
        //处理完消息队列中的所有消息再返回
        public static void DoEvents()
        {
            DispatcherFrame frame = new DispatcherFrame();
            Dispatcher.CurrentDispatcher.BeginInvoke(DispatcherPriority.Background, new DispatcherOperationCallback(f => { ((DispatcherFrame)f).Continue = false; return null; }), frame);
            Dispatcher.PushFrame(frame);
        }
    }
}
