/*
 * Holds two data objects as a pair in settable properties, filled either by the constructor or
 * later.
 */
using ElsaFen.Viewer.Viewer.Interfaces;

namespace ElsaFen.Viewer.Viewer.SignalContainers
{
    public class DataTuple<T1, T2> where T1 : IBaseData
                                   where T2 : IBaseData
    {
        #region Ctors

        public DataTuple(T1 value1, T2 value2)
        {
            Data1 = value1;
            Data2 = value2;
        }

        /// <summary>
        /// Both members start at their default, which is null for class or interface types.
        /// </summary>
        public DataTuple()
        {
            Data1 = default(T1);
            Data2 = default(T2);
        }

        #endregion

        #region Properties

        public T1 Data1 { get; set; }

        public T2 Data2 { get; set; }

        #endregion
    }
}
