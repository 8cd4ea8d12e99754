using CampaignEditor.UI.Messages;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Threading.Tasks;

namespace CampaignEditor.UI.Common
{
	/// <summary>
	///  MvvmLight.Messaging.IMessengerに以下の2つの機能を追加します。
	///     ・双方向のメッセージ通信
	///     ・非同期処理可能なメッセージ
	/// </summary>
	public static class MessengerExtensions
	{

		/// <summary>
		/// メッセージを送信し、応答がセットされるのを待って、応答を返します
		/// </summary>
		/// <typeparam name="TResult">応答の型</typeparam>
		/// <typeparam name="TMessage">メッセージの型</typeparam>
		/// <param name="self">メッセンジャー本体</param>
		/// <param name="message">メッセージ</param>
		/// <returns>応答</returns>
		public static Task<TResult> SendAsync<TResult, TMessage>(this IMessenger self, TMessage message)
			where TMessage : MessageBase
		{
			// MessageBaseの実装を隠蔽
			var msg = new AsyncMessage<TResult, TMessage>(message);
			// The original message is wrapped, so receivers must register for the wrapper type
			// through RegisterAsyncMessage.
			self.Send(msg);
			// Returns the wrapper's task without awaiting it, so the caller decides when to wait
			// for the reply.
			return msg.Task;
		}

		/// <summary>
		/// SendAsyncが送信したメッセージをrecieveして非同期処理を実行し、結果を非同期で返します
		/// </summary>
		/// <typeparam name="TResult">応答の型</typeparam>
		/// <typeparam name="TMessage">メッセージの型</typeparam>
		/// <param name="self">メッセンジャー本体</param>
		/// <param name="callback">メッセージを受信した後に実行する処理</param>
		/// <returns></returns>
		public static IDisposable RegisterAsyncMessage<TResult, TMessage>(
			this IMessenger self, Func<TMessage, Task<TResult>> callback)
			where TMessage : MessageBase
		{
			// The returned object is the caller's handle to this registration and should be kept
			// for disposal.
			return new AsyncMessageReceiver<TResult, TMessage>(self, callback);
		}
	}
}
