using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Container;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;

namespace ElsaFen.LibInternal.Communication.Basics.BusinessEntities
{
    public class NhSystemInfoWrapper : ReaddataTyped<NhSystemInfo>
    {
        #region Methods

        /// <summary>
        /// Add the specified item.
        /// </summary>
        /// <param name="item">Item.</param>
        /// <typeparam name="T">The 1st type parameter.</typeparam>
        public override bool Add<T>(T item)
        {
            // unsupported
            return false;
        }

        /// <summary>
        /// Turns the raw device alarm code into an AlarmStatus; codes 3 and 4 become CharValError,
        /// and no data or an unknown code gives NotDefined.
        /// </summary>
        public AlarmStatus GetAlarmStatusFromDevice()
        {
            if (Data == null)
            {
                return AlarmStatus.NotDefined;
            }

            switch (Data.AlarmStatus)
            {
                case 0: return AlarmStatus.NoAlarm;
                case 1: return AlarmStatus.PreAlarm;
                case 2: return AlarmStatus.MainAlarm;

                // Alarmstate 3 is not specified as of now (26.01.2018) => for now treat as undifined
                case 3: return AlarmStatus.CharValError;

                case 4: return AlarmStatus.CharValError;
                default: return AlarmStatus.NotDefined;
            }
        }

        /// <summary>
        /// Treats missing data or a missing flag as not required.
        /// </summary>
        public bool AuthentificationRequired()
        {
	        return Data?.AuthenticationRequired == true;
        }
        #endregion
    }
}
