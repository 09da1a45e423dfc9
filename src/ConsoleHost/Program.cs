/*
 * Runs the host from a console: traces print to the console, the host starts, and it stops when
 * Escape is pressed; its error callback stops the host and kills the process.
 */
using System;
using System.Diagnostics;
using BMS.Utils;
using BMS.Host;

namespace BMS.ConsoleHost
{
	public class Program
	{
		private static Host.Host _host = null;

		private static void Main(string[] args)
		{
			Trace.Listeners.Add(new TextWriterTraceListener(Console.Out));
			// Must run before Start or Stop, both of which use _host.
			_host = new Host.Host(StartException);
			Start();

			ConsoleKeyInfo key = Console.ReadKey();
			while (key.Key != ConsoleKey.Escape)
				key = Console.ReadKey();
			Stop();
		}
		private static void StartException(Exception ex)
		{
			Tracer.TraceMessage("Services cannot start. Stopping...");
			Stop();
			// Kill ends the process at once, so Main's own Stop never runs.
			Process.GetCurrentProcess().Kill();
		}

		public static void Stop()
		{
			Tracer.TraceMessage("Sending stop signal....");
			_host.OnStop();
		}

		public static void Start()
		{
			Tracer.TraceMessage("Sending start signal....");
			_host.OnStart();

		}
	}
}
