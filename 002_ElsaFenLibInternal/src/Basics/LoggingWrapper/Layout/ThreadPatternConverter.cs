/*
 * Writes the converting thread's managed id in hex, then its name in parentheses; id 26 named
 * Worker gives "1a (Worker)".
 */
using System.IO;
using System.Threading;
using log4net.Util;


namespace ElsaFen.LibInternal.Basics.LoggingWrapper.Layout
{
	public class ThreadPatternConverter : PatternConverter
	{
		public override void Convert(TextWriter writer, object state)
		{
			string stat = string.Format("{1:x} ({0})", Thread.CurrentThread.Name, Thread.CurrentThread.ManagedThreadId);
			writer.Write(stat);
		}
	}
}
