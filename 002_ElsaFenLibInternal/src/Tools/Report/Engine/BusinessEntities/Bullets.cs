/*
 * Element holding the values of an unnumbered list; the constructor rejects a null vector with
 * ArgumentNullException, so Values is never null.
 */
using System;

namespace ElsaFen.LibInternal.Tools.Report.Engine.BusinessEntities
{
    /// <summary>
    /// Aufzählung ohne Nummerierung.
    /// </summary>
    public class Bullets : ReportElementBase
    {
        #region Konstruktoren
        public Bullets(Vector values)
        {
            Values = values ?? throw new ArgumentNullException("values");
        }

        #endregion

        #region Eigenschaften

        public Vector Values { get; }

        #endregion
    }
}
