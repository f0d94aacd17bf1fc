namespace ElsaFen.ReportGenerator.ReportGenerators
{
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using LibInternal.Basics.Communication;
    using LibInternal.Tools.Persistence.Helpers.VhfDeviceInfo;

    /// <summary>
    ///     Base of the reports on the alarm values of one device, drawn from the device cache that
    ///     the pre-run step prepared.
    /// </summary>
    public abstract class AlarmTrendReport : PreRunReport
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="AlarmTrendReport" /> class.
        /// </summary>
        /// <param name="cultureInfo">Culture info</param>
        protected AlarmTrendReport(CultureInfo cultureInfo)
            : base(cultureInfo)
        {
        }

        /// <summary>
        ///     Gets or sets the device information
        /// </summary>
        public DeviceInformation DeviceInfo { get; set; }

        /// <summary>
        ///     Gets or sets the counter shown before the device name
        /// </summary>
        public int Counter { get; set; }

        /// <summary>
        ///     Gets or sets a value indicating whether the counter is shown
        /// </summary>
        public bool ShowCounter { get; set; }

        /// <summary>
        ///     Gets the characteristic values of the cache in the order the pre-run step found them.
        /// </summary>
        /// <param name="withSubValues">With the values below the alarm values, or the alarm values only.</param>
        /// <returns>The values, or null without a cache.</returns>
        protected List<VhfCharacteristicValueInfo> GetCharacValueList(bool withSubValues)
        {
            var values = withSubValues ? Cache?.CompleteCharacValues : Cache?.BaseCharacValues;

            return values?.Values.Select(
                              v => new VhfCharacteristicValueInfo
                                   {
                                       CharacteristicValueBaseUuid = v.BaseCharacId,
                                       CharacteristicValueCurrentUuid = v.CurrentCharacId,
                                       CharacteristicValueName = v.CharacteristicValueName,
                                       AlarmStatus = v.AlarmState
                                   })
                          .ToList();
        }
    }
}
