// Stand-in for the LEDs library, which switches the device's LEDs (LED n is the vibrator): this
// machine has no such device, so each switch is written to standard output.
using System;

namespace LEDs
{
	public class LEDs
	{
		public void ActivateLed(int n)
		{
			Console.WriteLine("LED " + n + " on");
		}

		public void DeActivateLed(int n)
		{
			Console.WriteLine("LED " + n + " off");
		}
	}
}
