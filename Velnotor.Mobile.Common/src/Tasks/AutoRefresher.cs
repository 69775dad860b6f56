/*
 * Runs a caller-supplied action repeatedly on a TaskManager background task, waiting
 * AutoRefreshInterval (60 seconds by default) between runs. An optional action runs before the
 * loop on the calling thread, and another runs after it ends on the background thread. Stop only
 * sets a flag; the loop notices it within one twentieth of the interval and then runs doAfter.
 */
using System;
using System.Threading;
using Velnotor.Mobile.Common.Tasks;
using Velnotor.Mobile.Common.Util;

namespace Velnotor.Mobile.Common.Tasks
{
	public sealed class AutoRefresher
	{
		public TimeSpan AutoRefreshInterval { get; set; }
		private TaskManager taskManager;
		private Action doBefore;
		private Action<bool, int> doInLoop;
		private Action doAfter;
		private int loopCycle;
		private bool running;
		private bool shouldStop;

		public AutoRefresher(TaskManager taskManager, Action doBefore, Action<bool, int> doInLoop, Action doAfter) {
			this.taskManager = taskManager;
			this.doBefore = doBefore;
			this.doInLoop = doInLoop;
			this.doAfter = doAfter;
			this.AutoRefreshInterval = new TimeSpan(0, 0, 60);
		}

		public void Start() {
			// shouldStop is cleared even when the loop is already running. Calling Start after
			// Stop but before the loop exits therefore keeps the loop going.
			shouldStop = false;
			if (running) {
				return;
			}
			running = true;

			CommonLogger.Log("[AutoRefresher] Started auto-refreshing.");

			if (doBefore != null)
			{
				doBefore();
			}

			taskManager.StartNew(() => {
				while (!shouldStop) {
					if (doInLoop != null)
					{
						CommonLogger.Log("[AutoRefresher] Refreshing.");

						// The first argument is true only when loopCycle is 0. loopCycle is never
						// reset, so a restarted refresher keeps counting and passes false.
						doInLoop(loopCycle == 0, loopCycle);
					}

					loopCycle++;

					for (int i=0; i<20 && !shouldStop; i++)
					{
						// Sleeping in 20 slices lets Stop take effect within about 3 seconds at
						// the default 60-second interval, instead of after a full minute.
						Thread.Sleep((int)AutoRefreshInterval.TotalMilliseconds / 20);
					}
				}

				if (doAfter != null)
				{
					doAfter();
				}

				shouldStop = false;
				running = false;

				CommonLogger.Log("[AutoRefresher] Stopped auto-refreshing.");
			});
		}

		public void Stop() {
			shouldStop = true;
		}
	}
}
