/*
 * Converts classification data records between the business entity and the SmartCheck service
 * type. On the service side identifiers are strings, while the business entity holds them as Guid
 * values. The two enumerations travel as uint, and the timestamps are copied as they are. The
 * details object goes through the shared translation service, and the raw bytes move between the
 * service Data field and the business NhBinaryData wrapper. Failures in either direction,
 * including those from the nested details translation, are rethrown as
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using NhClassificationData = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhClassificationData;
using NhBinaryData = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhBinaryData;
using SmartCheckClassificationDataType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.ClassificationDataType;
using SmartCheckClassificationDataDetailsXmlType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.ClassificationDataDetailsXmlType;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhClassificationDataTranslator: EntityMapperTranslator<NhClassificationData, SmartCheckClassificationDataType>
    {
		protected override SmartCheckClassificationDataType BusinessToService(
			IEntityTranslatorService service,
			NhClassificationData value)
		{
		    try
		    {
                // These Guids are written with the default lowercase ToString, unlike UnitUuid in
                // the dimension translator. When the optional config Guid is absent, the service
                // gets null rather than an empty string. value.BinaryData must be set, because
                // reading BinaryData from a null wrapper throws; the catch then wraps that
                // exception.
                return new SmartCheckClassificationDataType
                {
                    CurrentUuid = value.CurrentUuid.ToString(),
                    CharacteristicValueConfigBaseUuid = value.CharacteristicValueConfigBaseUuid.ToString(),
                    CharacteristicValueConfig = value.CharacteristicValueConfigGuid == null ? null : value.CharacteristicValueConfigGuid.ToString(),
                    EndTimeStamp = value.EndTimeStamp,
                    DataType = (uint)value.DataType,
                    ModifiedTimeStamp = value.ModifiedTimeStamp,
                    PeriodType = (uint)value.PeriodType,
                    StartTimeStamp = value.StartTimeStamp,
                    ClassificationDataDetails = value.ClassificationDataDetailsObject == null ? null : service.Translate<SmartCheckClassificationDataDetailsXmlType>(value.ClassificationDataDetailsObject),
                    Data = value.BinaryData.BinaryData
                };
		    }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhClassificationData)),e);
            }
        }

        protected override NhClassificationData ServiceToBusiness(
			IEntityTranslatorService service,
			SmartCheckClassificationDataType value)
		{
            try
            {
                // The uint-to-enum casts do not check that the number names a defined member, so
                // an unknown code such as 99 arrives as an undefined enum value instead of failing
                // here. A new NhBinaryData wrapper is always created, even when Data is null.
                return new NhClassificationData
                {
                    CurrentUuid = new Guid(value.CurrentUuid),
                    CharacteristicValueConfigBaseUuid = new Guid(value.CharacteristicValueConfigBaseUuid),
                    CharacteristicValueConfigGuid = value.CharacteristicValueConfig == null ? (Guid?)null : new Guid(value.CharacteristicValueConfig),
                    EndTimeStamp = value.EndTimeStamp,
                    DataType = (Basics.Enumerations.ClassificationType)value.DataType,
                    ModifiedTimeStamp = value.ModifiedTimeStamp,
                    PeriodType = (Basics.Enumerations.ClassificationPeriod)value.PeriodType,
                    StartTimeStamp = value.StartTimeStamp,
                    ClassificationDataDetailsObject = value.ClassificationDataDetails == null ? null : service.Translate<NhBusinessEntities.BusinessEntities.Details.ClassificationData.NhClassificationDataDetails>(value.ClassificationDataDetails),
                    BinaryData = new NhBinaryData
                    {
                        BinaryData = value.Data
                    }
                };
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(SmartCheckClassificationDataType)),exc);
            }
        }
    }
}
