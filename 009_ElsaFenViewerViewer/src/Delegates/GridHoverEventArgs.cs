/*
 * Event data that carries a TimesignalsFromTrend value to handlers. Handlers add IBaseData items
 * to the Result list, which is created empty and cannot be replaced.
 */
using ElsaFen.LibInternal.Tools.Persistence.Helpers;
using ElsaFen.Viewer.Viewer.Interfaces;
using System;
using System.Collections.Generic;

namespace ElsaFen.Viewer.Viewer.Delegates
{
    public class GridHoverEventArgs : EventArgs
    {
        #region Constructors
        public GridHoverEventArgs(TimesignalsFromTrend value)
        {
            Result = new List<IBaseData>();
            TimesignalsFromTrend = value;
        }
        #endregion Constructors


        #region Properties
        public TimesignalsFromTrend TimesignalsFromTrend { get; }
        public List<IBaseData> Result { get; }
        #endregion Properties
    }
}
