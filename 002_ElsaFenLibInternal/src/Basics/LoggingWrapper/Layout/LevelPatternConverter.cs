/*
 * Writes a log event's level as its numeric value, formatted with the invariant culture, into
 * log4net pattern layout output.
 */
using System;
using System.Globalization;
using System.IO;
using log4net.Core;
using log4net.Util;


namespace ElsaFen.LibInternal.Basics.LoggingWrapper.Layout
{
	public class LevelPatternConverter : PatternConverter
	{
		public override void Convert(TextWriter writer, object state)
		{
			LoggingEvent loggingEvent = state as LoggingEvent;
			// Any other state writes nothing.
			if (loggingEvent != null)
				writer.Write(loggingEvent.Level.Value.ToString(NumberFormatInfo.InvariantInfo));
		}
	}	
}
