/*
 * Extends IProgress<int> with members that take an Action and a Func<T> returning T.
 */
using System;

namespace DorvaNor.Update
{
    /// <summary>
    /// 処理の進捗を表示する画面
    /// </summary>
    public interface IProgressView : IProgress<int>
    {
        void Shown(Action action);

        T ShowDialogWithTaskStart<T>(Func<T> func);
    }
}
