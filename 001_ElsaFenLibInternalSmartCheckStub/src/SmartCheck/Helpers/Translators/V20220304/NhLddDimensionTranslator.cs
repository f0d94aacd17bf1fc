/*
 * Maps a dimension description between the business entity and the service type. The
 * LogicalInputChannel and Unit values become uppercase strings and are parsed back, while the
 * borders and field count are copied. Neither method catches exceptions, so parse failures reach
 * the caller unwrapped.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhLddDimensionTranslator : EntityMapperTranslator<NhLddDimension, LddDimensionType>
    {
        /// <summary>
        /// ToUpperInvariant turns a string form such as "abcdef01-0000-0000-0000-000000000000" into
        /// "ABCDEF01-0000-0000-0000-000000000000".
        /// </summary>
        protected override LddDimensionType BusinessToService(IEntityTranslatorService service, NhLddDimension value)
        {
            return new LddDimensionType
            {
                LogicalInputChannel = value.LogicalInputChannel.ToString().ToUpperInvariant(),
                LowerBorder = value.LowerBorder,
                NumberOfFields = value.NumberOfFields,
                UpperBorder = value.UpperBorder,
                Unit = value.Unit.ToString().ToUpperInvariant(),
            };
        }

        /// <summary>
        /// The Guid constructor ignores letter case, so the uppercase strings parse back to the
        /// original values. A null or malformed string throws directly from here.
        /// </summary>
        protected override NhLddDimension ServiceToBusiness(IEntityTranslatorService service, LddDimensionType value)
        {
            return new NhLddDimension
            {
                LogicalInputChannel = new Guid(value.LogicalInputChannel),
                LowerBorder = value.LowerBorder,
                NumberOfFields = value.NumberOfFields,
                UpperBorder = value.UpperBorder,
                Unit = new Guid(value.Unit),
            };
        }
    }
}
