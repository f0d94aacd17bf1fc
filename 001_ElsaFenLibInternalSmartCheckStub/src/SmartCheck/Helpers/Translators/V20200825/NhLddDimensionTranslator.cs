/*
 * Converts an LDD dimension between NhLddDimension and LddDimensionType. The numeric borders and
 * the field count are copied unchanged, and the input channel and unit references travel as Guid
 * strings. Unlike its sibling translators, it catches nothing, so errors reach the caller
 * unwrapped.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhLddDimensionTranslator : EntityMapperTranslator<NhLddDimension, LddDimensionType>
    {
        /// <summary>
        /// The Guids are upper-cased with the invariant culture, so the hex letters a–f are sent as
        /// A–F. This is harmless on the way back because Guid parsing ignores case.
        /// </summary>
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
        /// A null or malformed LogicalInputChannel or Unit throws straight out of the Guid
        /// constructor and is not wrapped in CommunicationTranslatorException.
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
