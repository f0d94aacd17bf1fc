/*
 * Converts machine search criteria between the business form, where ActiveOnly is a nullable bool,
 * and the SmartCheck service form, which holds ActiveOnly as a plain bool plus an
 * ActiveOnlySpecified flag. The two overrides of EntityMapperTranslator mirror each other, so a
 * value comes back unchanged after a round trip.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.SearchCriteria
{
    public class NhMachineSearchCriteriaTranslator :
        EntityMapperTranslator<NhMachineSearchCriteria, MachineSearchCriteriaType>
    {
        protected override MachineSearchCriteriaType BusinessToService(
            IEntityTranslatorService service,
            NhMachineSearchCriteria value)
        {
            try
            {
                // A null ActiveOnly gives ActiveOnly false and ActiveOnlySpecified false. True
                // gives true and true. Only the flag tells whether a filter was set.
                return new MachineSearchCriteriaType
                {
                    ActiveOnly = value.ActiveOnly.GetValueOrDefault(),
                    ActiveOnlySpecified = value.ActiveOnly.HasValue
                };
            }
            catch (System.Exception ex)
            {
                // Any failure is rethrown with the source type's full name and the original
                // exception as the inner one. This includes the NullReferenceException raised when
                // value is null.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhMachineSearchCriteria)}",
                    ex);
            }
        }

        protected override NhMachineSearchCriteria ServiceToBusiness(
            IEntityTranslatorService service,
            MachineSearchCriteriaType value)
        {
            try
            {
                // When ActiveOnlySpecified is false the result is null, whatever ActiveOnly holds;
                // for example, ActiveOnly true with the flag false still gives null. The bool?
                // cast gives both branches one type.
                return new NhMachineSearchCriteria
                {
                    ActiveOnly = value.ActiveOnlySpecified
                        ? value.ActiveOnly
                        : (bool?)null
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(MachineSearchCriteriaType)}",
                    ex);
            }
        }
    }
}
