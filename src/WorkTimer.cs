/*
 * Counts work time down once per second on a separate thread, starts a break at zero and then
 * restarts the count. setTimer sets a postponement in seconds that takes priority over the count
 * and starts a break when it runs out.
 */
using System.Threading;

namespace Relaxer
{
	class WorkTimer
	{
		private int mTimeout;
		private Thread mWorkerThread;
		private Relaxer mRelaxerWindow;
		private int mPostpone;
		
		public WorkTimer (int timeout, Relaxer relaxerWindow)
		{
			mTimeout = timeout;
			mWorkerThread = new Thread (new ThreadStart (PerformWork));
			mRelaxerWindow = relaxerWindow;
			
			// -1 means no postponement is pending.
			mPostpone = -1;
		}
		
		public void Start ()
		{
			mWorkerThread.Start ();
		}
		
		public void Stop ()
		{
			mWorkerThread.Abort ();
		}
		
		private void PerformWork ()
		{
			int remainingTime = mTimeout;
			while (true)
				if (mPostpone == 0) {
					mPostpone = -1;
					mRelaxerWindow.startBreak ();
				} else if (mPostpone > 0) {
					Thread.Sleep (1000);
					mPostpone--;
				} else if (remainingTime != 0) {
					Thread.Sleep (1000);
					remainingTime--;
				} else {
					mRelaxerWindow.startBreak ();
					remainingTime = mTimeout;
				}
		}
		
		public void setTimer (int minutes)
		{
			mPostpone = minutes * 60;
		}
	}
}
