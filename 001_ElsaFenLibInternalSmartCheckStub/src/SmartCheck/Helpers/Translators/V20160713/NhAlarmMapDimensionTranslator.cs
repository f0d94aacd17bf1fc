/*
 * Copies the High and Low bounds of an alarm map dimension between the business entity and the
 * service contract type, field for field in both directions with no conversion; the translation
 * service argument is not used.
 */
using System;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhAlarmMapDimensionTranslator :
        ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator<
            ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhAlarmMapDimension, 
            AlarmMapDimensionType>
    {
        protected override AlarmMapDimensionType BusinessToService(
                ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, 
                NhAlarmMapDimension value)
        {
            // A null value throws on the first property read, and the catch turns that into a
            // CommunicationTranslatorException naming the business type, with the original as
            // inner exception.
            try
            {
                return new AlarmMapDimensionType { High = value.High, Low = value.Low };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    string.Format(
                        "Cannot translate {0}", 
                        typeof(NhAlarmMapDimension)), 
                    ex);
            }
        }
        
        protected override NhAlarmMapDimension ServiceToBusiness(
                ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, 
                AlarmMapDimensionType value)
        {
            try
            {
                // Same field-for-field copy in reverse; failures are wrapped under the service
                // type's name instead.
                return new NhAlarmMapDimension { High = value.High, Low = value.Low };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    string.Format(
                        "Cannot translate {0}", 
                        typeof(AlarmMapDimensionType)), 
                    ex);
            }
        }
    }
}
