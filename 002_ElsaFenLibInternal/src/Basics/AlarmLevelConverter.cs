namespace ElsaFen.LibInternal.Basics
{
    /// <summary>
    /// This static class converts between the device and the Old API alarm values.
    /// </summary>
    public static class AlarmLevelConverter
    {
        /// <summary>
        /// This method converts between the device and the Old API alarm values
        /// </summary>
        /// <param name="alarm">The Device specific alarm status</param>
        /// <returns>The result of the convertion</returns>
        public static Enumerations.AlarmStatus FromDeviceAlarm(Enumerations.AlarmStatusDevice alarm)
        {
            // Each device level maps to the same-named level of the older scale; any value outside
            // the five named ones becomes NotDefined instead of throwing.
            switch (alarm)
            {
                case Enumerations.AlarmStatusDevice.NotDefined:
                    return Enumerations.AlarmStatus.NotDefined;
                case Enumerations.AlarmStatusDevice.NoAlarm:
                    return Enumerations.AlarmStatus.NoAlarm;
                case Enumerations.AlarmStatusDevice.PreAlarm:
                    return Enumerations.AlarmStatus.PreAlarm;
                case Enumerations.AlarmStatusDevice.MainAlarm:
                    return Enumerations.AlarmStatus.MainAlarm;
                case Enumerations.AlarmStatusDevice.CharValError:
                    return Enumerations.AlarmStatus.CharValError;
                default:
                    return Enumerations.AlarmStatus.NotDefined;
            }
        }

        /// <summary>
        /// This method converts between the device and the Old API alarm values
        /// </summary>
        /// <param name="alarm">The Old API alarm status</param>
        /// <returns>The result of the convertion</returns>
       public static Enumerations.AlarmStatusDevice ToAlarm(Enumerations.AlarmStatus alarm)
        {
            // Reverse of FromDeviceAlarm; for the five named values the two methods round-trip.
            // Unknown values again fall back to NotDefined.
            switch (alarm)
            {
                case Enumerations.AlarmStatus.NotDefined:
                    return Enumerations.AlarmStatusDevice.NotDefined;
                case Enumerations.AlarmStatus.NoAlarm:
                    return Enumerations.AlarmStatusDevice.NoAlarm;
                case Enumerations.AlarmStatus.PreAlarm:
                    return Enumerations.AlarmStatusDevice.PreAlarm;
                case Enumerations.AlarmStatus.MainAlarm:
                    return Enumerations.AlarmStatusDevice.MainAlarm;
                case Enumerations.AlarmStatus.CharValError:
                    return Enumerations.AlarmStatusDevice.CharValError;
                default:
                    return Enumerations.AlarmStatusDevice.NotDefined;
            }
        }
    }
}
