/*
 * Helpers for cancellable background work: one sorts exceptions into cancellation or failure, and
 * one sleeps but returns early on cancellation.
 */
using System;
using System.Linq;
using System.Threading;

namespace CampaignEditor.Multithread.Common
{
	internal static class MultiThreadUtility
	{
		/// <summary>
		/// True for an OperationCanceledException, or for an AggregateException whose flattened
		/// inner exceptions are all cancellations. An aggregate with no inner exceptions also
		/// counts as true.
		/// </summary>
		public static bool IsTaskCancelledNormally(Exception ex)
		{
			AggregateException ex2 = ex as AggregateException;
			if (ex2 != null)
			{
				return !ex2.Flatten().InnerExceptions.Any(delegate(Exception e)
				{
					OperationCanceledException ex4 = e as OperationCanceledException;
					return ex4 == null;
				});
			}

			OperationCanceledException ex3 = ex as OperationCanceledException;
			return ex3 != null;
		}

		/// <summary>
		/// The wait returns as soon as the token is cancelled and cancellation exceptions are
		/// swallowed, but the started task itself keeps sleeping.
		/// </summary>
		public static void Sleep(int millisecondsTimeout, CancellationToken cancellationToken)
		{
			try
			{
				System.Threading.Tasks.Task.Factory.StartNew(delegate
				{
					Thread.Sleep(millisecondsTimeout);
				}, cancellationToken).Wait(cancellationToken);
			}
			catch (AggregateException)
			{
			}
			catch (OperationCanceledException)
			{
			}
		}
	}
}
