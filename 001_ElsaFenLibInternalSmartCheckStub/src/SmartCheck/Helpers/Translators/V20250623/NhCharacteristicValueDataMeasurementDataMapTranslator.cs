/*
 * Links a characteristic value data record to a measurement data record by their Guids. The Guids
 * are written as strings for the service map type and parsed back into Guids for the business map.
 * A parse failure comes out as a CommunicationTranslatorException with the underlying exception as
 * its inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhCharacteristicValueDataMeasurementDataMapTranslator : EntityMapperTranslator<NhCharacteristicValueDataMeasurementDataMap, CharacteristicValueDataMeasurementDataMapType>
    {

        protected override CharacteristicValueDataMeasurementDataMapType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueDataMeasurementDataMap value)
        {
            try
            {
                return new CharacteristicValueDataMeasurementDataMapType
                {
                    CharacteristicValueData = value.CharacteristicValueDataGuid.ToString(),
                    MeasurementData = value.MeasurementDataGuid.ToString()
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacteristicValueDataMeasurementDataMap)), e);
            }
        }

        protected override NhCharacteristicValueDataMeasurementDataMap ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueDataMeasurementDataMapType value)
        {
            try
            {
                return new NhCharacteristicValueDataMeasurementDataMap
                {
                    CharacteristicValueDataGuid = new Guid(value.CharacteristicValueData),
                    MeasurementDataGuid = new Guid(value.MeasurementData)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(CharacteristicValueDataMeasurementDataMapType)), e);
            }
        }
    }
}
