/*
 * Maps an LDD dimension between NhLddDimension and LddDimensionType. The channel and unit Guids
 * are written as uppercase strings, and the borders and field count are copied unchanged. Neither
 * method catches exceptions. A bad Guid string therefore reaches the caller as the Guid
 * constructor's own exception, not as a CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
    using System;

    public class NhLddDimensionTranslator : EntityMapperTranslator<NhLddDimension, LddDimensionType>
    {
        protected override LddDimensionType BusinessToService(IEntityTranslatorService service, NhLddDimension value)
        {
            return new LddDimensionType
            {
                LogicalInputChannel = value.LogicalInputChannel.ToString().ToUpperInvariant(),
                LowerBorder = value.LowerBorder,
                NumberOfFields = value.NumberOfFields,
                UpperBorder = value.UpperBorder,
                Unit = value.Unit.ToString().ToUpperInvariant()
            };
        }

        /// <summary>
        /// Guid parsing ignores case, so the uppercase text written by BusinessToService parses
        /// back to the same Guids.
        /// </summary>
        protected override NhLddDimension ServiceToBusiness(IEntityTranslatorService service, LddDimensionType value)
        {
            return new NhLddDimension
            {
                LogicalInputChannel = new Guid(value.LogicalInputChannel),
                LowerBorder = value.LowerBorder,
                NumberOfFields = value.NumberOfFields,
                UpperBorder = value.UpperBorder,
                Unit = new Guid(value.Unit)
            };
        }
    }
}
