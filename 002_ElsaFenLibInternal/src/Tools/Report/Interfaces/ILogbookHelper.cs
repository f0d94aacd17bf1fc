/*
 * Returns the NhLogbook entries of one device, named by its serial number, between a start time
 * and an end time.
 */
using System;
using System.Collections.Generic;

using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

namespace ElsaFen.LibInternal.Tools.Report.Interfaces
{
    public interface ILogbookHelper
    {
        List<NhLogbook> GetDeviceLogbookEntries(DateTime start, DateTime end, string serialNumber);
    }
}
