/*
 * Converts a dimension record between its business form, where the logical input channel and the
 * unit are Guids, and its service form, where both are strings. The lower border, upper border and
 * number of fields are copied unchanged in both directions. Unlike the other translators here,
 * this class has no try/catch, so a parse error leaves it unwrapped.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

    /// <summary>
    /// Class to translate <see cref="NhLddDimension"/> from Service to Business and vice versa.
    /// </summary>
    public class NhLddDimensionTranslator : EntityMapperTranslator<NhLddDimension, LddDimensionType>
    {
        /// <inheritdoc />
        protected override LddDimensionType BusinessToService(IEntityTranslatorService service, NhLddDimension value)
        {
            // Guid.ToString() gives hyphenated hex with lower-case letters, and ToUpperInvariant
            // turns only those letters to capitals. The Guid string constructor accepts either
            // case, so ServiceToBusiness recovers the same Guid.
            return new LddDimensionType
                {
                    LogicalInputChannel = value.LogicalInputChannel.ToString().ToUpperInvariant(),
                    LowerBorder = value.LowerBorder,
                    NumberOfFields = value.NumberOfFields,
                    UpperBorder = value.UpperBorder,
                    Unit = value.Unit.ToString().ToUpperInvariant()
                };
        }

        /// <inheritdoc />
        protected override NhLddDimension ServiceToBusiness(IEntityTranslatorService service, LddDimensionType value)
        {
            // new Guid(string) throws ArgumentNullException when the channel or unit string is
            // null and FormatException when it is not a valid Guid.
            return new NhLddDimension
            {
                LogicalInputChannel = new System.Guid(value.LogicalInputChannel),
                LowerBorder = value.LowerBorder,
                NumberOfFields = value.NumberOfFields,
                UpperBorder = value.UpperBorder,
                Unit = new System.Guid(value.Unit),
            };
        }
    }
}
