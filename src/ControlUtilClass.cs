/*
 * Runs a delegate against a Windows Forms control from any thread. It marshals through
 * Control.Invoke when the caller is off the control's thread and calls DynamicInvoke directly
 * otherwise, passing back the delegate's return value. Null comes back when the handle does not
 * exist yet, when the control was disposed, or when the call threw, so null cannot tell a failure
 * from a null result.
 */
namespace LORDEVIA
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// コントロールマルチスレッドをサポートするメソッドが入ったクラス。
    /// 
    /// </summary>
    /// <seealso href="http://msdn.microsoft.com/ja-jp/library/ms229571.aspx"/>
    /// <seealso href="http://msdn.microsoft.com/ja-jp/library/ms229552.aspx"/>
    public static class ControlUtilClass
    {
        /// <summary>
        /// コントロールを安全に操作する
        /// </summary>
        /// <param name="context">操作対象のコンテキスト</param>
        /// <param name="process">操作する処理</param>
        /// <returns>操作した戻り値。</returns>
        public static object SafelyOperated(Control context, Delegate process)
        {
            // A null literal here binds as the whole args array, which suits delegates that take
            // no parameters.
            return SafelyOperated(context, process, null);
        }

        /// <summary>
        /// コントロールを安全に操作する
        /// </summary>
        /// <param name="context">操作対象のコンテキスト</param>
        /// <param name="process">操作する処理</param>
        /// <param name="args">デリゲートのパラメータ</param>
        /// <returns>操作した戻り値</returns>
        public static object SafelyOperated(Control context, Delegate process, params object[] args)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }
            if (process == null)
            {
                throw new ArgumentNullException("process");
            }
            // Without a handle InvokeRequired reports false on every thread, so this check stops
            // the delegate from running directly on a worker thread.
            if (!context.IsHandleCreated)
            {
                return null;
            }
            try
            {
                if (context.InvokeRequired)
                {
                    //スレッドが分かれている場合はInvoke経由で行う
                    return context.Invoke(process, args);
                }
                else
                {
                    //別スレッドになっていない場合はそのまま操作する
                    return process.DynamicInvoke(args);
                }
            }
            catch (ObjectDisposedException ex)
            {
                String str = ex.Message;
                return null;
            }
            catch
            {
                //クロススレッド操作が無効の場合
                return null;
            }
        }

    }
}
