using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

namespace ElsaFen.Viewer.Viewer.InterOp.SmartUtility.Helpers.TreeWalker
{
    /// <summary>
    /// ITreeWalker interface
    /// </summary>
    public interface ITreeWalker
    {
        /// <summary>
        /// Sets the alarm status.
        /// </summary>
        /// <param name="alarmStatus">The alarm status.</param>
        void SetAlarmStatus(AlarmStatus alarmStatus);
    }
}
