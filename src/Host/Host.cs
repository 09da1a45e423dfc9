/*
 * Traces service start and stop; an exception while tracing start goes to the constructor's
 * handler instead of propagating.
 */
using System;
using BMS.Utils;

namespace BMS.Host
{
	public class Host
	{
		public delegate void StartExceptionHandler(Exception ex);

		private StartExceptionHandler _startException;

		public Host(StartExceptionHandler startException)
		{
			_startException = startException;
		}

		public void OnStart()
		{
			try
			{
				Tracer.TraceMessage("Services started.");
			}
			catch (Exception ex)
			{
				_startException(ex);
			}
		}

		public void OnStop()
		{
			// Unlike OnStart, exceptions reach the caller.
			Tracer.TraceMessage("Services stopped.");
		}
	}
}
