/*
 * Translates the link between a characteristic value data record and a measurement data record.
 * The link consists only of the two records' Guid keys, which are written as strings and read back
 * by parsing. Unlike the configuration maps, it carries no Active flag.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhCharacteristicValueDataMeasurementDataMapTranslator :
        EntityMapperTranslator<NhCharacteristicValueDataMeasurementDataMap,
            CharacteristicValueDataMeasurementDataMapType>
    {
        protected override CharacteristicValueDataMeasurementDataMapType BusinessToService(
            IEntityTranslatorService service, NhCharacteristicValueDataMeasurementDataMap value)
        {
            try
            {
                // Both keys use Guid's default hyphenated text, which the Guid constructor in
                // ServiceToBusiness reads back unchanged.
                return new CharacteristicValueDataMeasurementDataMapType
                {
                    CharacteristicValueData = value.CharacteristicValueDataGuid.ToString(),
                    MeasurementData = value.MeasurementDataGuid.ToString()
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}",
                        typeof(NhCharacteristicValueDataMeasurementDataMap)), exception);
            }
        }

        protected override NhCharacteristicValueDataMeasurementDataMap ServiceToBusiness(
            IEntityTranslatorService service, CharacteristicValueDataMeasurementDataMapType value)
        {
            try
            {
                // If either key is null or not a valid Guid string, the constructor call throws;
                // the catch wraps that exception with the service type's name and keeps the cause
                // as the inner exception.
                return new NhCharacteristicValueDataMeasurementDataMap
                {
                    CharacteristicValueDataGuid = new Guid(value.CharacteristicValueData),
                    MeasurementDataGuid = new Guid(value.MeasurementData)
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}",
                        typeof(CharacteristicValueDataMeasurementDataMapType)), exception);
            }
        }
    }
}
