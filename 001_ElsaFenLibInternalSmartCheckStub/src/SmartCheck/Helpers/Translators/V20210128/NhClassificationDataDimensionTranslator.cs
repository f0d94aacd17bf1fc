/*
 * Converts one classification data dimension between NhClassificationDataDimension and
 * ClassificationDataDimensionType. Upper and lower border, class count and unit string are copied
 * directly. The unit identifier is a Guid on the business side and a string on the service side.
 * With no nested objects, the translation service argument is not used in either direction.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhClassificationDataDimensionTranslator : ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.ClassificationData.NhClassificationDataDimension, ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128.ClassificationDataDimensionType>
    {
        protected override ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128.ClassificationDataDimensionType BusinessToService(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.ClassificationData.NhClassificationDataDimension value)
        {
            try {
                return new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128.ClassificationDataDimensionType {
                    UpperBorder = value.UpperBorder,
                    LowerBorder = value.LowerBorder,
                    NumClasses = value.NumClasses,
                    UnitString = value.UnitString,
                    UnitUuid = value.UnitUuid.ToString().ToUpperInvariant()
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.ClassificationData.NhClassificationDataDimension)), ex);
            }
        }

        protected override ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.ClassificationData.NhClassificationDataDimension ServiceToBusiness(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128.ClassificationDataDimensionType value)
        {
            try
            {
                return new ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.ClassificationData.NhClassificationDataDimension
                {
                    UpperBorder = value.UpperBorder,
                    LowerBorder = value.LowerBorder,
                    NumClasses = value.NumClasses,
                    UnitString = value.UnitString,
                    UnitUuid = new System.Guid(value.UnitUuid)
                };
            }
            catch (System.Exception ex)
            {
                // The message names the service type, which tells a parse failure on the way in
                // apart from a failure on the way out.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128.ClassificationDataDimensionType)), ex);
            }
        }
    }
}
