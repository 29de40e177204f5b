// Stand-in for the phone's system side: the tasks a service starts run on the thread pool and count
// as the app's pending work, so WaitIdle waits for them too.
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Android.App
{
	public static partial class Host
	{
		public static readonly TaskScheduler Background = new PendingScheduler ();

		sealed class PendingScheduler : TaskScheduler
		{
			protected override void QueueTask (Task task)
			{
				lock (Gate)
					pending++;
				ThreadPool.QueueUserWorkItem (s => {
					TryExecuteTask (task);
					lock (Gate) {
						pending--;
						Monitor.PulseAll (Gate);
					}
				});
			}

			protected override bool TryExecuteTaskInline (Task task, bool taskWasPreviouslyQueued)
			{
				return !taskWasPreviouslyQueued && TryExecuteTask (task);
			}

			protected override IEnumerable<Task> GetScheduledTasks ()
			{
				return null;
			}
		}
	}
}
