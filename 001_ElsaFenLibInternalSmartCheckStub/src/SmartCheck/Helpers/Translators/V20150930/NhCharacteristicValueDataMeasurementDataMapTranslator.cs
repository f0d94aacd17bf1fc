/*
 * Converts the link between one characteristic value reading and one measurement data record. Both
 * ends are Guids on the business side and strings on the service side. Outgoing Guids use the
 * standard hyphenated ToString form, and incoming strings are parsed with the Guid constructor.
 * Any failure is rethrown as a CommunicationTranslatorException that names the source type.
 */
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using System;
using System.Linq.Expressions;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    public class NhCharacteristicValueDataMeasurementDataMapTranslator : EntityMapperTranslator<NhCharacteristicValueDataMeasurementDataMap, CharacteristicValueDataMeasurementDataMapType>
    {
        /// Business to Service
        protected override CharacteristicValueDataMeasurementDataMapType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueDataMeasurementDataMap value)
        {
            try
            {
                var tRet = new CharacteristicValueDataMeasurementDataMapType
                {
                    CharacteristicValueData = value.CharacteristicValueDataGuid.ToString(),
                    MeasurementData = value.MeasurementDataGuid.ToString()
                };

                return tRet;
            }

            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacteristicValueDataMeasurementDataMap)), e);
            }
        }

        /// Service to Business
        protected override NhCharacteristicValueDataMeasurementDataMap ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueDataMeasurementDataMapType value)
        {
            try
            {
                // Both ends are required. A null string throws ArgumentNullException and a
                // malformed one throws FormatException; neither becomes a null Guid, unlike the
                // optional references in the configuration and data translators.
                var tRet = new NhCharacteristicValueDataMeasurementDataMap
                {
                    CharacteristicValueDataGuid = new Guid(value.CharacteristicValueData),
                    MeasurementDataGuid = new Guid(value.MeasurementData)
                };

                return tRet;
            }

            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(CharacteristicValueDataMeasurementDataMapType)), e);
            }
        }
    }
}
