/*
 * Carries the trend entries and their chunk descriptors to event handlers; both are fixed when the
 * args are created. The settable TimesignalsFromTrendsResult lets a handler pass a list of time
 * signals back to the raiser.
 */
using System;
using System.Collections.Generic;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Container;
using ElsaFen.LibInternal.Tools.Persistence.Helpers;

namespace ElsaFen.LibInternal.Tools.Persistence.BusinessEntities
{
    public class TimesignalLinksEventArgs : EventArgs
    {
        public TimesignalLinksEventArgs(List<TrendDataEntry> dataArray, List<TrendChunkDescriptor> chunks)
        {
            DataArray = dataArray;
            Chunks = chunks;
        }

        public List<TrendDataEntry> DataArray { get; }
        public List<TrendChunkDescriptor> Chunks { get; }

        public List<TimesignalsFromTrend> TimesignalsFromTrendsResult { get; set; }
    }
}
