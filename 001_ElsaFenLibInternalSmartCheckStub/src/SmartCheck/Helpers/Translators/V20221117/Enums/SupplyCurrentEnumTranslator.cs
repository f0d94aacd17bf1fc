namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.Enums
{
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

    /// <summary>
    /// Two-way mapping of sensor supply current; each internal level pairs with exactly one service
    /// member, so the round trip is lossless.
    /// </summary>
    public class SupplyCurrentEnumTranslator : EntityMapperTranslator<SupplyCurrent, SupplyCurrentType>
    {
        private const string NotDefined = "Not defined supply current";

        protected override SupplyCurrentType BusinessToService(IEntityTranslatorService service, SupplyCurrent value)
        {
            // OnLow pairs with Item2mA and OnHigh with Item47mA; the two off states stay separate
            // for AC and DC and are not merged into one.
            return value switch
            {
                SupplyCurrent.OnLow => SupplyCurrentType.Item2mA,
                SupplyCurrent.OnHigh => SupplyCurrentType.Item47mA,
                SupplyCurrent.OffForAC => SupplyCurrentType.off_AC,
                SupplyCurrent.OffForDC => SupplyCurrentType.off_DC,
                _ => throw new CommunicationTranslatorException(NotDefined),
            };
        }

        protected override SupplyCurrent ServiceToBusiness(IEntityTranslatorService service, SupplyCurrentType value)
        {
            // Inverse of the outbound switch; an unlisted service value throws instead of
            // defaulting to an off state.
            return value switch
            {
                SupplyCurrentType.Item2mA => SupplyCurrent.OnLow,
                SupplyCurrentType.Item47mA => SupplyCurrent.OnHigh,
                SupplyCurrentType.off_AC => SupplyCurrent.OffForAC,
                SupplyCurrentType.off_DC => SupplyCurrent.OffForDC,
                _ => throw new CommunicationTranslatorException(NotDefined),
            };
        }
    }
}
