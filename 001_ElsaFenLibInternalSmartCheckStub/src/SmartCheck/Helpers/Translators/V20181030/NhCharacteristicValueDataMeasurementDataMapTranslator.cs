/*
 * Translates the record that links one characteristic value data entry to one measurement data
 * entry; the record holds nothing but the two identifiers. The business side holds them as Guids
 * and the service side holds their string form. In the outbound direction they are formatted with
 * ToString, and in the inbound direction they are parsed with the Guid string constructor. Any
 * failure, including a null or malformed identifier, is rethrown as a
 * CommunicationTranslatorException with the original exception inside.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhCharacteristicValueDataMeasurementDataMapTranslator : EntityMapperTranslator<NhCharacteristicValueDataMeasurementDataMap, CharacteristicValueDataMeasurementDataMapType>
    {
        protected override CharacteristicValueDataMeasurementDataMapType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueDataMeasurementDataMap value)
        {
            try
            {
                return new CharacteristicValueDataMeasurementDataMapType()
                {
                    CharacteristicValueData = value.CharacteristicValueDataGuid.ToString(),
                    MeasurementData = value.MeasurementDataGuid.ToString()
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacteristicValueDataMeasurementDataMap)), ex);
            }
        }

        protected override NhCharacteristicValueDataMeasurementDataMap ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueDataMeasurementDataMapType value)
        {
            try
            {
                return new NhCharacteristicValueDataMeasurementDataMap()
                {
                    CharacteristicValueDataGuid = new Guid(value.CharacteristicValueData),
                    MeasurementDataGuid = new Guid(value.MeasurementData)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(CharacteristicValueDataMeasurementDataMapType)), ex);
            }
        }
    }
}
