namespace ElsaFen.LibInternal.Basics.Constants
{
    using System;

    using ElsaFen.LibInternal.Tools.UnitConverter;
    using ElsaFen.LibInternal.Tools.UnitConverter.Helpers.Definitions;

    /// <summary>
    /// The default units.
    /// </summary>
    public static class DefaultUnits
    {
        /// <summary>
        /// The alarm status unit.
        /// </summary>
        public const string AlarmStatusUnit = "986F109C-BEB3-402C-BA08-7D00D70D5D4D";

        /// <summary>
        /// The time signal x unit.
        /// </summary>
        public const string TimeSignalXUnit = "F28456BF-BE45-4BC4-AD64-86737622FF26";

        /// <summary>
        /// The angle signal x unit.
        /// </summary>
        public const string AngleSignalXUnit = "B7060827-34F7-4B65-AA8A-14EBA0B72C10";

        /// <summary>
        /// The spectrum x unit.
        /// </summary>
        public const string SpectrumXUnit = "399D14D3-22DC-461E-9B3C-22FEA92FE784";

        /// <summary>
        /// The order spectrum x unit.
        /// </summary>
        public const string OrderSpectrumXUnit = "2867F258-6015-45D7-B3C9-08066A38ED85";

        /// <summary>
        /// The order time signal x unit.
        /// </summary>
        public const string OrderTimeSignalXUnit = "EF707099-01E8-43BC-B42D-D831A5A29612";

        /// <summary>
        /// The trend x unit.
        /// </summary>
        public const string TrendXUnit = "CE6E3518-2ECC-407C-8238-5AA444309A66";

        /// <summary>
        /// The rpm unit.
        /// </summary>
        public const string RpmUnit = "1702089B-8851-4239-A4E3-0C34B9BBBED9";

        /// <summary>
        /// The cpm unit.
        /// </summary>
        public const string CpmUnit = "0978DB45-5EF4-49F3-9AF6-C6EA289DCED8";

        /// <summary>
        /// The cps unit.
        /// </summary>
        public const string CpsUnit = "0A912D07-B503-4259-9726-659356AFBC19";

        /// <summary>
        /// The k hz unit.
        /// </summary>
        public const string kHzUnit = "E8933A81-288C-4D3F-8E8B-1F99B4C112CC";

        /// <summary>
        /// The hz unit.
        /// </summary>
        public const string HzUnit = "1A433748-A499-48E2-BF99-55198ECCAC7C";

        /// <summary>
        /// The mHz unit.
        /// </summary>
        public const string mHzUnit = "EF19880F-98EE-4659-A85A-492FB10BFAC2";

        /// <summary>
        /// The µHz unit.
        /// </summary>
        public const string µHzUnit = "195D050D-E9AF-4F97-BB4E-FFC482058258";

        /// <summary>
        /// The turning frequency unit.
        /// </summary>
        public const string TurningFrequencyUnit = HzUnit;

        /// <summary>
        /// The unknown unit.
        /// </summary>
        public const string UnknownUnit = "742F9811-3615-4A4C-B063-0AFCE9321106";

        /// <summary>
        /// The unitg.
        /// </summary>
        public const string Unitg = "96724211-DD85-4BFF-935C-ED8881CE0A4D";

        /// <summary>
        /// The unitmg.
        /// </summary>
        public const string Unitmg = "C0E1C5E6-6A4E-4562-AA7C-7A231A910DE0";

        /// <summary>
        /// The displacement unit.
        /// </summary>
        public const string DisplacementUnit = "6DDDBAB3-C25A-4FA3-B279-90886639E519";

        /// <summary>
        /// Gets the time signal x.
        /// </summary>
        /// <value>
        /// The time signal x.
        /// </value>
        public static Unit TimeSignalX => UnitConverter.Instance.GetUnitByGuid(Guid.Parse(TimeSignalXUnit));

        /// <summary>
        /// Gets the angle signal x.
        /// </summary>
        /// <value>
        /// The angle signal x.
        /// </value>
        public static Unit AngleSignalX => UnitConverter.Instance.GetUnitByGuid(Guid.Parse(AngleSignalXUnit));

        /// <summary>
        /// Gets the spectrum x.
        /// </summary>
        /// <value>
        /// The spectrum x.
        /// </value>
        public static Unit SpectrumX => UnitConverter.Instance.GetUnitByGuid(Guid.Parse(SpectrumXUnit));

        /// <summary>
        /// Gets the order spectrum x.
        /// </summary>
        /// <value>
        /// The order spectrum x.
        /// </value>
        public static Unit OrderSpectrumX => UnitConverter.Instance.GetUnitByGuid(Guid.Parse(OrderSpectrumXUnit));

        /// <summary>
        /// Gets the rpm.
        /// </summary>
        /// <value>
        /// The rpm.
        /// </value>
        public static Unit Rpm => UnitConverter.Instance.GetUnitByGuid(Guid.Parse(RpmUnit));

        /// <summary>
        /// Gets the turning frequency in Hz
        /// </summary>
        /// <value>
        /// The turning frequency
        /// </value>
        public static Unit TurningFrequency => UnitConverter.Instance.GetUnitByGuid(Guid.Parse(HzUnit));

        /// <summary>
        /// Gets the trend x.
        /// </summary>
        /// <value>
        /// The trend x.
        /// </value>
        public static Unit TrendX => UnitConverter.Instance.GetUnitByGuid(Guid.Parse(TrendXUnit));

        /// <summary>
        /// Gets the alarm status.
        /// </summary>
        /// <value>
        /// The alarm status.
        /// </value>
        public static Unit AlarmStatus => UnitConverter.Instance.GetUnitByGuid(Guid.Parse(AlarmStatusUnit));

        /// <summary>
        /// Gets the unknown.
        /// </summary>
        /// <value>
        /// The unknown.
        /// </value>
        public static Unit Unknown => UnitConverter.Instance.GetUnitByGuid(Guid.Parse(UnknownUnit));

        /// <summary>
        /// Gets the acceleration g.
        /// </summary>
        /// <value>
        /// The acceleration g.
        /// </value>
        public static Unit AccelerationG => UnitConverter.Instance.GetUnitByGuid(Guid.Parse(Unitg));

        /// <summary>
        /// Gets the acceleration mg.
        /// </summary>
        /// <value>
        /// The acceleration mg.
        /// </value>
        public static Unit AccelerationmG => UnitConverter.Instance.GetUnitByGuid(Guid.Parse(Unitmg));

        /// <summary>
        /// Gets the acceleration m/s².
        /// </summary>
        /// <value>
        /// The acceleration m/s².
        /// </value>
        public static Unit Accelerationms2 => UnitConverter.Instance.GetUnitByGuid(Guid.Parse("3C31C85B-62CB-422E-9C21-FC95758A1712"));

        /// <summary>
        /// The displacement unit type.
        /// </summary>
        public static readonly Guid DisplacementUnitType = new Guid("C7FCABA9-F287-40C9-9DC6-58C14C1379B7");

        /// <summary>
        /// The frequency unit type.
        /// </summary>
        public static readonly Guid FrequencyUnitType = Guid.Parse("2E0F5E63-FD61-4623-B016-ADB4E4F3A3F7");

        /// <summary>
        /// The temperature unit type.
        /// </summary>
        public static readonly Guid TemperatureUnitType = Guid.Parse("9967883D-6985-4F96-9CFD-21DD06E0A101");

        /// <summary>
        /// The load unit type.
        /// </summary>
        public static readonly Guid LoadUnitType = new Guid("26F088B2-D32D-4BCD-A45C-8D7ED6CDACF0");

        /// <summary>
        /// The rotational speed unit type.
        /// </summary>
        public static readonly Guid RotationalSpeedUnitType = new Guid("91CC76DF-56F0-4268-A4F0-CA004D45B53C");

        /// <summary>
        /// The order unit type.
        /// </summary>
        public static readonly Guid OrderUnitType = new Guid("7C13E967-9EAC-4EF3-B3F6-50E65D08B178");

        /// <summary>
        /// The standard acceleration unit
        /// </summary>
        public static readonly Guid StandardAccelerationUnit = Guid.Parse(Unitg);

        /// <summary>
        /// The turning frequency unit type.
        /// </summary>
        public static readonly Guid TurningFrequencyUnitType = new Guid("91CC76DF-56F0-4268-A4F0-CA004D45B53C");
    }
}
