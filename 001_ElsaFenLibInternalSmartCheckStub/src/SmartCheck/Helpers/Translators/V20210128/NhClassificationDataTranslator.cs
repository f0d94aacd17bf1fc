/*
 * Converts a whole classification data record between NhClassificationData and the service
 * ClassificationDataType. Identifiers are Guids on the business side and strings on the service
 * side. Data type and period are enums carried as uint, and timestamps are copied. The details
 * object goes through the translation service to the type pair that
 * NhClassificationDataDetailsTranslator handles, and the raw bytes move between the NhBinaryData
 * wrapper and the service Data field.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhClassificationDataTranslator : ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhClassificationData, ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128.ClassificationDataType>
    {
        protected override ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128.ClassificationDataType BusinessToService(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhClassificationData value)
        {
            try
            {
                return new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128.ClassificationDataType
                {
                    CurrentUuid = value.CurrentUuid.ToString(),
                    CharacteristicValueConfigBaseUuid = value.CharacteristicValueConfigBaseUuid.ToString(),
                    CharacteristicValueConfig = value.CharacteristicValueConfigGuid == null ? null : value.CharacteristicValueConfigGuid.ToString(),
                    EndTimeStamp = value.EndTimeStamp,
                    DataType = (uint)value.DataType,
                    ModifiedTimeStamp = value.ModifiedTimeStamp,
                    PeriodType = (uint)value.PeriodType,
                    StartTimeStamp = value.StartTimeStamp,
                    ClassificationDataDetails = value.ClassificationDataDetailsObject == null ? null : service.Translate<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128.ClassificationDataDetailsXmlType>(value.ClassificationDataDetailsObject),
                    Data = value.BinaryData.BinaryData
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhClassificationData)), ex);
            }
        }

        protected override ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhClassificationData ServiceToBusiness(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128.ClassificationDataType value)
        {
            try
            {
                return new ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhClassificationData
                {
                    CurrentUuid = new System.Guid(value.CurrentUuid),
                    CharacteristicValueConfigBaseUuid = new System.Guid(value.CharacteristicValueConfigBaseUuid),
                    CharacteristicValueConfigGuid = value.CharacteristicValueConfig == null ? null : (System.Guid?)new System.Guid(value.CharacteristicValueConfig),
                    EndTimeStamp = value.EndTimeStamp,
                    DataType = (ElsaFen.LibInternal.Basics.Enumerations.ClassificationType)value.DataType,
                    ModifiedTimeStamp = value.ModifiedTimeStamp,
                    PeriodType = (ElsaFen.LibInternal.Basics.Enumerations.ClassificationPeriod)value.PeriodType,
                    StartTimeStamp = value.StartTimeStamp,
                    ClassificationDataDetailsObject = value.ClassificationDataDetails == null ? null : service.Translate<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.ClassificationData.NhClassificationDataDetails>(value.ClassificationDataDetails),
                    BinaryData = new ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhBinaryData { BinaryData = value.Data }
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128.ClassificationDataType)), ex);
            }
        }
    }
}
