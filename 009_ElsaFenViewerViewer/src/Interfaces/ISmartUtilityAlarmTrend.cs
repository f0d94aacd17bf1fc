namespace ElsaFen.Viewer.Viewer.Interfaces
{

    using ElsaFen.LibInternal.Tools.Persistence.BusinessEntities;

    /// <summary>
    /// Represents a AlarmTrend for smartutility
    /// </summary>
    public interface ISmartUtilityAlarmTrend : IAlarmTrend, ITrend, IBaseData
    {
        #region Methods

        /// <summary>
        /// Loads the data
        /// </summary>
        /// <param name="container"></param>
        /// <returns></returns>
        bool LoadData(ITrendDisplayContainer container);

        /// <summary>
        /// Loads the data
        /// </summary>
        /// <param name="container"></param>
        /// <param name="days"></param>
        /// <returns></returns>
        bool LoadData(ITrendDisplayContainer container, uint days);

        #endregion Methods
    }
}
