/*
 * Converts device search criteria between the business model and the service model. On the
 * business side ActiveOnly is a nullable bool; on the service side it is a bool plus an
 * ActiveOnlySpecified flag, in the usual XML serialization style. SerialNumber is copied as is in
 * both directions.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using System;
using buss = ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using svc = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.SearchCriteria
{
    /// <summary>
    /// Entity mapper between entity
    /// </summary>
    public class NhDeviceSearchCriteriaTranslator : EntityMapperTranslator<buss.NhDeviceSearchCriteria, svc.DeviceSearchCriteriaType>
    {
        protected override svc.DeviceSearchCriteriaType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, buss.NhDeviceSearchCriteria value)
        {
            try
            {
                // A null ActiveOnly becomes false with ActiveOnlySpecified false, while true
                // becomes true with the flag set.
                return new DeviceSearchCriteriaType()
                {
                    ActiveOnly = value.ActiveOnly ?? false,
                    ActiveOnlySpecified = value.ActiveOnly != null,
                    SerialNumber = value.SerialNumber,
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate { typeof(buss.NhDeviceSearchCriteria) }", exception);
            }
        }

        protected override buss.NhDeviceSearchCriteria ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, svc.DeviceSearchCriteriaType value)
        {
            try
            {
                // The flag decides the result: when it is cleared the result is null whatever
                // ActiveOnly holds, so null survives a round trip instead of turning into false.
                return new buss.NhDeviceSearchCriteria()
                {
                    ActiveOnly = value.ActiveOnlySpecified ? value.ActiveOnly : new bool?(),
                    SerialNumber = value.SerialNumber,
                };
            }
            catch (Exception exception)
            {
                // Errors are wrapped with the service type named in the message.
                throw new CommunicationTranslatorException($"Cannot translate { typeof(svc.DeviceSearchCriteriaType) }", exception);
            }
        }
    }
}
