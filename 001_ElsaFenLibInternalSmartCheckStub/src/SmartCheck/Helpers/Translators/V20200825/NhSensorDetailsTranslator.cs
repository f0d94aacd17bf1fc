/*
 * Carries the sensor Parameters value across between the business and service shapes of sensor
 * details; no other field is mapped and no nested translation is made. NhSensorTranslator asks the
 * service to translate a sensor's details into these types, and it does so only when the details
 * are present. Any exception is rewrapped as a CommunicationTranslatorException naming the source
 * type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhSensorDetailsTranslator : EntityMapperTranslator<NhSensorDetails, SensorDetailsXmlType>
    {

        protected override SensorDetailsXmlType BusinessToService(IEntityTranslatorService service, NhSensorDetails value)
        {

            try
            {
                return new SensorDetailsXmlType
                {
                    Parameters = value.Parameters,

                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhSensorDetails)), e);
            }
        }

        protected override NhSensorDetails ServiceToBusiness(IEntityTranslatorService service, SensorDetailsXmlType value)
        {
            try
            {
                // A null Parameters stays null, because the value is assigned as it is with no
                // conversion.
                return new NhSensorDetails
                {
                    Parameters = value.Parameters,

                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SensorDetailsXmlType)), e);
            }
        }
    }
}
