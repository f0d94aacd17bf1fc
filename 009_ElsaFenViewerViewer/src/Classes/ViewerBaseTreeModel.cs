/*
 * Navigation tree node for the viewer that classifies itself by the runtime type of its Tag, and
 * in one case its parent's Tag. It reports whether it is a job, a characteristic value or an alarm
 * trend, and never a time signal. It also holds optional alarm states, component and bearing
 * lists, frequency bands and display flags.
 */
using ElsaFen.LibInternal.Basics.Constants;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.ServicePlatform;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Tools.Persistence;
using ElsaFen.LibInternal.Tools.Persistence.Helpers.VhfDeviceInfo;

namespace ElsaFen.Viewer.Viewer.Classes
{
    public class ViewerBaseTreeModel : NavigationTreeModel
    {
        #region Fields

        private const int AlarmTrendJobType = 2;

        private AlarmStatusSmartGuard? expertAlarmStatus;
        private AlarmStatusSimple? remoteAlarmStatus;
        private AlarmStatusSimple? sensorAlarmStatus;
        public override bool IsJob
        {
            // A node counts as a job when its Tag is any of three job-related types.
            get { return Tag is VhfJobInfo || Tag is Job || Tag is NhPlanningLevelJobConfigMap; }
        }

        public override bool IsCharacValue
        {
            get
            {
                if (Tag is VhfCharacteristicValueInfo || Tag is JobTrend)
                {
                    return true;
                }

                return false;
            }
        }

        public override bool IsAlarmTrend
        {
            get
            {
                // A characteristic value with a non-null value collection is an alarm trend by
                // itself.
                if (Tag is VhfCharacteristicValueInfo characValue && characValue.CharacteristicValues != null)
                {
                    return true;
                }

                // Otherwise the parent job's type decides, and only a JobType equal to
                // AlarmTrendJobType counts. A missing parent, a non-job parent or a null JobType
                // gives false.
                if (Parent?.Tag is VhfJobInfo jobInfo && jobInfo.JobType != null)
                {
                    return jobInfo.JobType == AlarmTrendJobType;
                }

                return false;
            }
        }

        /// <summary>
        /// This model always reports false here, whatever the Tag.
        /// </summary>
        public override bool IsTimesignal
        {
            get
            {
                return false;
            }
        }

        public Components Bearings { get; set; }
        public Components Components { get; set; }
        
        public FrequencyBandsContainer FrequencyBands { get; set; }

        public bool Hidden { get; set; }
        #endregion
        #region Properties

        /// <summary>
        /// These three alarm properties pass straight through to their nullable fields, so null can
        /// be stored and read back.
        /// </summary>
        public AlarmStatusSmartGuard? ExpertAlarm { get => expertAlarmStatus; set => expertAlarmStatus = value; }

        public AlarmStatusSimple? RemoteAlarm { get => remoteAlarmStatus; set => remoteAlarmStatus = value; }

        public AlarmStatusSimple? SensorAlarm { get => sensorAlarmStatus; set => sensorAlarmStatus = value; }

        public bool HasOptions { get; set; }

        public bool AllVisible { get; set; }

        #endregion
    }
}
