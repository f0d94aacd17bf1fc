/*
 * Converts an LDD dimension of a characteristic value in both directions. The channel and unit
 * identifiers become upper-case strings and are parsed back as GUIDs. The borders and the field
 * count are copied unchanged.
 */
using System;
using DC = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using DL = ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using DS = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
using DT = ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;


namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    /// <summary>
    ///     Entity translator to translate business entities <see cref="DC.Details.CharacteristicValue.NhLddDimension" /> into
    ///     service entities
    ///     <see
    ///         cref="DS.LddDimensionType" />
    ///     .
    /// </summary>
    public class NhLddDimensionTranslator : DT.EntityMapperTranslator<DC.Details.CharacteristicValue.NhLddDimension, DS.LddDimensionType>
    {
        /// <inheritdoc />
        protected override DS.LddDimensionType BusinessToService(DL.IEntityTranslatorService service, DC.Details.CharacteristicValue.NhLddDimension value)
        {
            // This method has no try/catch, so any exception, such as the one from a null value,
            // reaches the caller as is rather than as a CommunicationTranslatorException.
            return new DS.LddDimensionType
            {
                LogicalInputChannel = value.LogicalInputChannel.ToString().ToUpperInvariant(),
                LowerBorder = value.LowerBorder,
                NumberOfFields = value.NumberOfFields,
                UpperBorder = value.UpperBorder,
                Unit = value.Unit.ToString().ToUpperInvariant()
            };
        }

        /// <inheritdoc />
        protected override DC.Details.CharacteristicValue.NhLddDimension ServiceToBusiness(DL.IEntityTranslatorService service, DS.LddDimensionType value)
        {
            // new Guid accepts the upper-case text written by BusinessToService. A null or
            // malformed channel or unit string throws straight to the caller.
            return new DC.Details.CharacteristicValue.NhLddDimension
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
