/*
 * Orders both kinds of header element by identifier: Guid.CompareTo on InsertIdentifier for
 * DirectAccessHeaderElement, and CurrentUuidField's own CompareTo for Sd2HeaderElement.
 */
using System;
using System.Collections.Generic;

namespace ElsaFen.LibInternal.Tools.Persistence.BusinessEntities
{
  [CLSCompliant(false)]
  public class HeaderElementComparer : IComparer<Sd2HeaderElement>, IComparer<DirectAccessHeaderElement>
  {
    public int Compare(Sd2HeaderElement x, Sd2HeaderElement y)
    {
      return x.CurrentUuidField.CompareTo(y.CurrentUuidField);
    }

    public int Compare(DirectAccessHeaderElement x, DirectAccessHeaderElement y)
    {
      return x.InsertIdentifier.CompareTo(y.InsertIdentifier);
    }
  }
}
