/*
 * Sends messages to the System.Diagnostics Trace listeners as whole lines.
 */
using System.Diagnostics;

namespace BMS.Utils
{
	public static class Tracer
	{
		public static void TraceMessage(string message)
		{
			Trace.WriteLine(message);
		}
	}
}
