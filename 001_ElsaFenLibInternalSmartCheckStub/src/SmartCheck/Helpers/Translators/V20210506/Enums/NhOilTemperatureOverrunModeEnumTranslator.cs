/*
 * Converts NhOilTemperatureOverrunMode, from the characteristic value business entities, to and
 * from the service-side OilTemperatureOverrunModeType. Time is paired with TIME and Percent with
 * PERCENT. Both directions throw CommunicationTranslatorException on any other value, so only
 * these two modes get through, and each comes back unchanged after a round trip.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.Enums
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using NHBE = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
    using SC = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

    public class NhOilTemperatureOverrunModeEnumTranslator : EntityMapperTranslator<NHBE.NhOilTemperatureOverrunMode, SC.OilTemperatureOverrunModeType>
    {
        /// <summary>
        /// Message raised by the default branches of both switches.
        /// </summary>
        private const string NotDefined = "Not defined oil temperature overrun mode";

        protected override SC.OilTemperatureOverrunModeType BusinessToService(IEntityTranslatorService service, NHBE.NhOilTemperatureOverrunMode value)
        {
            switch (value)
            {
                case NHBE.NhOilTemperatureOverrunMode.Time:
                    return SC.OilTemperatureOverrunModeType.TIME;
                case NHBE.NhOilTemperatureOverrunMode.Percent:
                    return SC.OilTemperatureOverrunModeType.PERCENT;
                // Covers values outside Time and Percent, such as an integer cast to the enum,
                // which have no service counterpart.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override NHBE.NhOilTemperatureOverrunMode ServiceToBusiness(IEntityTranslatorService service, SC.OilTemperatureOverrunModeType value)
        {
            switch (value)
            {
                case SC.OilTemperatureOverrunModeType.TIME:
                    return NHBE.NhOilTemperatureOverrunMode.Time;
                case SC.OilTemperatureOverrunModeType.PERCENT:
                    return NHBE.NhOilTemperatureOverrunMode.Percent;
                // Service values other than TIME and PERCENT are rejected the same way.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
