/*
 * Converts classification data between the business entity NhClassificationData and the service
 * type ClassificationDataType, in both directions. Each direction builds a new target object field
 * by field. Identifiers travel as Guid strings, the two enumerations as unsigned integers and
 * timestamps unchanged. The details object goes through the translator service passed in, and the
 * raw bytes go through the NhBinaryData wrapper. Any exception raised while copying is rethrown as
 * a CommunicationTranslatorException that names the source type and keeps the original as its
 * inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhClassificationDataTranslator : EntityMapperTranslator<NhClassificationData, ClassificationDataType>
    {
        #region Protected Methods

        protected override ClassificationDataType BusinessToService(IEntityTranslatorService service, NhClassificationData value)
        {
            try
            {
                ClassificationDataType service_value = new ClassificationDataType();

                // Guid.ToString() with no format gives the hyphenated 32-digit form, which new
                // Guid(string) in ServiceToBusiness parses back.
                service_value.CurrentUuid = value.CurrentUuid.ToString();
                service_value.CharacteristicValueConfigBaseUuid = value.CharacteristicValueConfigBaseUuid.ToString();
                // A null optional Guid becomes a null string. Calling ToString on the empty
                // nullable would give an empty string instead, and the reverse direction only maps
                // null back to null.
                service_value.CharacteristicValueConfig = ((value.CharacteristicValueConfigGuid == null) ? null : value.CharacteristicValueConfigGuid.ToString());
                service_value.EndTimeStamp = value.EndTimeStamp;
                // Enumerations are sent as their numeric value, so a member whose value is 3 goes
                // out as 3u.
                service_value.DataType = (uint)value.DataType;
                service_value.ModifiedTimeStamp = value.ModifiedTimeStamp;
                service_value.PeriodType = (uint)value.PeriodType;
                service_value.StartTimeStamp = value.StartTimeStamp;
                // Nested details are translated by the same service. An exception from that call
                // is caught below and wrapped again under this type's name.
                service_value.ClassificationDataDetails = ((value.ClassificationDataDetailsObject == null) ? null : service.Translate<ClassificationDataDetailsXmlType>(value.ClassificationDataDetailsObject));
                // BinaryData is read without a null check, so a missing wrapper raises an
                // exception that the catch turns into a CommunicationTranslatorException.
                service_value.Data = value.BinaryData.BinaryData;

                return service_value;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhClassificationData)), e);
            }


        }

        protected override NhClassificationData ServiceToBusiness(IEntityTranslatorService service, ClassificationDataType value)
        {
            try
            {
                NhClassificationData business_value = new NhClassificationData();

                // new Guid throws for a null or malformed string, and both cases end in the catch
                // below.
                business_value.CurrentUuid = new Guid(value.CurrentUuid);
                business_value.CharacteristicValueConfigBaseUuid = new Guid(value.CharacteristicValueConfigBaseUuid);
                business_value.CharacteristicValueConfigGuid = ((value.CharacteristicValueConfig == null) ? (Guid?)null : new Guid(value.CharacteristicValueConfig));
                business_value.EndTimeStamp = value.EndTimeStamp;
                // The cast does not check the number against the enumeration, so an unknown value
                // such as 99 is kept as an undefined ClassificationType.
                business_value.DataType = (Basics.Enumerations.ClassificationType)value.DataType;
                business_value.ModifiedTimeStamp = value.ModifiedTimeStamp;
                business_value.PeriodType = (Basics.Enumerations.ClassificationPeriod)value.PeriodType;
                business_value.StartTimeStamp = value.StartTimeStamp;
                business_value.ClassificationDataDetailsObject = ((value.ClassificationDataDetails == null) ? null : service.Translate<LibInternal.NhBusinessEntities.BusinessEntities.Details.ClassificationData.NhClassificationDataDetails>(value.ClassificationDataDetails));
                // The byte array is put into a new NhBinaryData wrapper, the counterpart of
                // reading value.BinaryData.BinaryData in BusinessToService.
                business_value.BinaryData = new NhBinaryData() { BinaryData = value.Data };

                return business_value;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ClassificationDataType)), e);
            }
        }

        #endregion

    }
}
