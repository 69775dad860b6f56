/*
 * Starts actions as thread-pool tasks and keeps every started task in a history list so that
 * WaitAll can block on all of them. Wait starts a batch and blocks only until that batch finishes.
 * The constructor raises the pool's minimum worker threads to 16 when they are lower, so many
 * tasks can start at once.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using Velnotor.Mobile.Common.Util;

namespace Velnotor.Mobile.Common.Tasks
{
	public sealed class TaskManager
	{
		private readonly List<Task> taskHistory = new List<Task>();

		public TaskManager() {
			int min, io;
			ThreadPool.GetMinThreads(out min, out io);
			if (min < 16)
			{
				ThreadPool.SetMinThreads(16, io);
			}
		}

		public void StartNew(Action action) {
			taskHistory.Add(Task.Factory.StartNew(action));
		}

		public void StartNew(Action action, CancellationToken token) {
			taskHistory.Add(Task.Factory.StartNew(action, token));
		}

		public void Wait(params Action[] actions) {
			List<Task> queuedTasks = new List<Task>();
			foreach (var action in actions)
			{
				Task task = Task.Factory.StartNew(action);
				taskHistory.Add(task);
				queuedTasks.Add(task);
			}

			try {
				Task.WaitAll(queuedTasks.ToArray());
			} catch (ArgumentException ex) {
				CommonLogger.Log(ex);
			} catch (AggregateException ex) {
				CommonLogger.Log(ex);
				// Only the first inner exception is rethrown. Failures of other actions in the
				// batch are logged inside the aggregate but not surfaced to the caller.
				throw ex.InnerExceptions[0];
			}
		}

		public void WaitAll() {
			Task.WaitAll(taskHistory.ToArray());
		}
	}
}
