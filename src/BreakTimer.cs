/*
 * Runs one break on a separate thread: a sound, then music, then a per-second countdown of what is
 * left of the timeout before the break ends.
 */
using System.Threading;

namespace Relaxer
{
	class BreakTimer
	{
		private int mTimeout;
		private Thread mBreakerThread;
		private BreakScreen mBreakWindow;
	
		public BreakTimer (int timeout, BreakScreen breakWindow)
		{
			mTimeout = timeout;
			mBreakWindow = breakWindow;
			
			mBreakerThread = new Thread (new ThreadStart (this.PerformBreak));
		}
		
		public void Start ()
		{
			mBreakerThread.Start ();
		}
		
		public void Stop ()
		{
			mBreakerThread.Abort ();
		}
		
		private void PerformBreak ()
		{
			int remainingTime = mTimeout;
			
			mBreakWindow.playSound ();
			
			// Time spent on the sound counts toward the break; for example, a 2500 ms sound
			// removes 2 + 1 = 3 seconds.
			remainingTime -= (mBreakWindow.length / 1000) + 1;
			
			Thread.Sleep (mBreakWindow.length);
			
			mBreakWindow.playMusic ();
			
			while(true)
				if (remainingTime > 0) {
					Thread.Sleep (1000);
					remainingTime--;
				} else {
					mBreakWindow.endBreak ();
					// Aborting from inside the thread is what ends the endless loop.
					Stop ();
				}
		}
		
		public void setTimer (int minutes) {
			mTimeout = minutes * 60;
		}
	}
}
