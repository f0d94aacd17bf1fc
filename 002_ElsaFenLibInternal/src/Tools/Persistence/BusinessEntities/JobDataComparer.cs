/*
 * Orders job data payloads by CurrentUuidField, relying entirely on that field's CompareTo.
 */
using System.Collections.Generic;

namespace ElsaFen.LibInternal.Tools.Persistence.BusinessEntities
{
  public class JobDataComparer : IComparer<JobDataTypePayload>
  {
    public int Compare(JobDataTypePayload x, JobDataTypePayload y)
    {
      return x.CurrentUuidField.CompareTo(y.CurrentUuidField);
    }
  }
}
