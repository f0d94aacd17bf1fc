/*
 * Converts one axis description of classification data between the business entity and the
 * V20220304 service type. The axis holds an upper and lower border, the number of classes, a unit
 * text and a unit identifier. The borders, class count and unit text are copied unchanged. The
 * unit identifier changes form: it is a Guid on the business side and a string on the service
 * side. Failures are wrapped in a CommunicationTranslatorException naming the source type.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.ClassificationData;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    /// <summary>
    /// Translates between <see cref="NhClassificationDataDimension"/> 
    /// and <see cref="ClassificationDataDimensionType"/>.
    /// </summary>
    public class NhClassificationDataDimensionTranslator : EntityMapperTranslator<NhClassificationDataDimension,
        ClassificationDataDimensionType>
    {
        #region Protected Overrides
        /// <summary>
        /// Translates from <see cref="NhClassificationDataDimension"/>
        /// to <see cref="ClassificationDataDimensionType"/>.
        /// </summary>
        protected override ClassificationDataDimensionType BusinessToService(IEntityTranslatorService service, NhClassificationDataDimension value)
        {
            try
            {
                // UnitUuid is written in Guid's default hyphenated form and then upper-cased, so
                // "3f2504e0-4f89-11d3-9a0c-0305e82c3301" is sent as
                // "3F2504E0-4F89-11D3-9A0C-0305E82C3301". The identifiers in
                // NhClassificationDataTranslator are sent without upper-casing.
                return new ClassificationDataDimensionType
                {
                    UpperBorder = value.UpperBorder,
                    LowerBorder = value.LowerBorder,
                    NumClasses = value.NumClasses,
                    UnitString = value.UnitString,
                    UnitUuid = value.UnitUuid.ToString().ToUpperInvariant()
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(NhClassificationDataDimension)), e);
            }
        }

        /// <summary>
        /// Translates from <see cref="ClassificationDataDimensionType"/>
        /// to <see cref="NhClassificationDataDimension"/>.
        /// </summary>
        protected override NhClassificationDataDimension ServiceToBusiness(IEntityTranslatorService service, ClassificationDataDimensionType value)
        {
            try
            {
                // new Guid(string) accepts either letter case, so the upper-cased text written by
                // BusinessToService reads back to the same Guid. A null or malformed UnitUuid
                // string makes the Guid constructor throw, and that exception is wrapped below.
                return new NhClassificationDataDimension
                {
                    UpperBorder = value.UpperBorder,
                    LowerBorder = value.LowerBorder,
                    NumClasses = value.NumClasses,
                    UnitString = value.UnitString,
                    UnitUuid = new Guid(value.UnitUuid)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(ClassificationDataDimensionType)), e);
            }
        }
        #endregion Protected Overrides
    }
}
