/*
 * Converts machine search criteria between business and service forms, carrying a single optional
 * ActiveOnly filter. The nullable bool on the business side becomes a bool with an
 * ActiveOnlySpecified flag on the service side, and back again. As a result null, true and false
 * all survive a round trip.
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
    public class NhMachineSearchCriteriaTranslator : EntityMapperTranslator<buss.NhMachineSearchCriteria, svc.MachineSearchCriteriaType>
    {
        protected override svc.MachineSearchCriteriaType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, buss.NhMachineSearchCriteria value)
        {
            try
            {
                // For example, ActiveOnly null gives ActiveOnly false with ActiveOnlySpecified
                // false, and ActiveOnly true gives true with the flag true.
                return new MachineSearchCriteriaType()
                {
                    ActiveOnly = value.ActiveOnly ?? false,
                    ActiveOnlySpecified = value.ActiveOnly != null,
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate { typeof(buss.NhMachineSearchCriteria) }", exception);
            }
        }

        protected override buss.NhMachineSearchCriteria ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, svc.MachineSearchCriteriaType value)
        {
            try
            {
                // new bool?() is null, and it is chosen whenever the flag is cleared, whatever
                // ActiveOnly holds.
                return new buss.NhMachineSearchCriteria()
                {
                    ActiveOnly = value.ActiveOnlySpecified ? value.ActiveOnly : new bool?(),
                };
            }
            catch (Exception exception)
            {
                // Failures are rethrown with the service type in the message and the original as
                // inner exception.
                throw new CommunicationTranslatorException($"Cannot translate { typeof(svc.MachineSearchCriteriaType) }", exception);
            }
        }
    }
}
