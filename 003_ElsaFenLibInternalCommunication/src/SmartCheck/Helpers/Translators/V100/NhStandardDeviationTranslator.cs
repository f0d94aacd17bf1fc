/*
 * Translates the standard deviation alarm thresholds, a pre-alarm and a main alarm, between the
 * business entity and the service type.
 */
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    public class NhStandardDeviationTranslator : EntityMapperTranslator<NhStandardDeviation, StandardDeviationType>
    {
        protected override StandardDeviationType BusinessToService(IEntityTranslatorService service, NhStandardDeviation value)
        {
            try
            {
                // Convert.ToSingle turns each threshold into a single-precision float before it is
                // stored on the service object. Any exception the conversion raises is caught
                // below and wrapped as CommunicationTranslatorException.
                return new StandardDeviationType
                {
                    MainAlarm = System.Convert.ToSingle(value.MainAlarm),
                    PreAlarm = System.Convert.ToSingle(value.PreAlarm)
                };
            }
            catch (System.Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhStandardDeviation)), e);
            }
        }

        protected override NhStandardDeviation ServiceToBusiness(IEntityTranslatorService service, StandardDeviationType value)
        {
            try
            {
                // The reverse direction assigns the service values directly with no conversion
                // call, so the business properties accept the service values' type as it stands.
                return new NhStandardDeviation
                {
                    MainAlarm = value.MainAlarm,
                    PreAlarm = value.PreAlarm
                };
            }
            catch (System.Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(StandardDeviationType)), e);
            }
        }
    }
}
