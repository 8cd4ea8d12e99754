/*
 * Turns a one-way messenger send into a request that can be awaited. AsyncMessage wraps an inner
 * message together with a TaskCompletionSource, and the sender awaits its Task.
 * AsyncMessageReceiver registers a handler for that wrapper type, runs the supplied callback on
 * the inner message and completes the task with the callback's result or exception. Disposing the
 * receiver unregisters it.
 */
using System;
using System.Threading.Tasks;
using CampaignEditor.UI.Common;
using GalaSoft.MvvmLight.Messaging;

namespace CampaignEditor.UI.Messages
{
    /// <summary>
    /// 非同期メッセージ
    /// </summary>
    public sealed class AsyncMessage<TResult, TMessage> : MessageBase
        where TMessage : MessageBase
    {
        /// <summary>
        ///  ユーザーメッセージ
        /// </summary>
        public TMessage InnerMessage { get; }
        /// <summary>
        /// A TaskCompletionSource completes only once: a second SetResult or SetException throws
        /// InvalidOperationException, so one receiver should answer each message.
        /// </summary>
        private readonly TaskCompletionSource<TResult> _completionSource = new TaskCompletionSource<TResult>();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AsyncMessage(TMessage innerMessage)
        {
            InnerMessage = innerMessage;
        }

        /// <summary>
        /// 結果
        /// </summary>
        public void SetResult(TResult result)
        {
            _completionSource.SetResult(result);
        }

        /// <summary>
        /// 例外
        /// </summary>
        public void SetException(Exception ex)
        {
            _completionSource.SetException(ex);
        }

        /// <summary>
        /// 受信者が処理完了まで待つ一時オブジェクト
        /// </summary>
        public Task<TResult> Task => _completionSource.Task;
    }

    public sealed class AsyncMessageReceiver<TResult, TMessage> : IDisposable
        where TMessage : MessageBase
    {
        private Func<TMessage, Task<TResult>> _callback;
        private Action _unregisterAction;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AsyncMessageReceiver(IMessenger messenger, Func<TMessage, Task<TResult>> callback)
        {
            _callback = callback;
            // Registers with no token and without derived messages, so only AsyncMessage instances
            // with exactly these type arguments reach the callback.
            messenger.Register<AsyncMessage<TResult, TMessage>>(this, null, false, AsyncMessageCallback);
            // Captures the same messenger, token and method, so Dispose removes exactly this
            // registration.
            _unregisterAction = () => messenger.Unregister<AsyncMessage<TResult, TMessage>>(this, null, AsyncMessageCallback);
        }

        /// <summary>
        /// Runs as async void from the messenger. A callback that throws or a faulted task is
        /// caught and passed on to the sender's Task instead of escaping.
        /// </summary>
        private async void AsyncMessageCallback(AsyncMessage<TResult, TMessage> message)
        {
            try
            {
                var result = await _callback(message.InnerMessage);
                message.SetResult(result);
            }
            catch (Exception ex)
            {
                message.SetException(ex);
            }
        }

        /// <summary>
        /// リソースの解放
        /// </summary>
        public void Dispose()
        {
            // After the first Dispose both fields are null, so a later call changes nothing.
            if (_unregisterAction != null)
            {
                _unregisterAction();
            }
            else
            {
                _callback = null;
            }

            _callback = null;
            _unregisterAction = null;
        }
    }

}
