/*
 * Converts structure search criteria between a nullable business ActiveOnly and the service pair
 * of ActiveOnly and ActiveOnlySpecified. BusinessToService splits the nullable value into value
 * and flag, and ServiceToBusiness joins them back. Errors are wrapped in a
 * CommunicationTranslatorException naming the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.SearchCriteria
{
    public class NhStructureSearchCriteriaTranslator :
        EntityMapperTranslator<NhStructureSearchCriteria, StructureSearchCriteriaType>
    {
        protected override StructureSearchCriteriaType BusinessToService(
            IEntityTranslatorService service,
            NhStructureSearchCriteria value)
        {
            try
            {
                // GetValueOrDefault turns null into false, so ActiveOnlySpecified is what
                // separates "no filter" from "only inactive".
                return new StructureSearchCriteriaType
                {
                    ActiveOnly = value.ActiveOnly.GetValueOrDefault(),
                    ActiveOnlySpecified = value.ActiveOnly.HasValue
                };
            }
            catch (System.Exception ex)
            {
                // A null value fails on its first member access and is wrapped here along with any
                // other failure.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhStructureSearchCriteria)}",
                    ex);
            }
        }

        protected override NhStructureSearchCriteria ServiceToBusiness(
            IEntityTranslatorService service,
            StructureSearchCriteriaType value)
        {
            try
            {
                // The flag decides alone. If ActiveOnlySpecified is false, the result is null even
                // when ActiveOnly is true.
                return new NhStructureSearchCriteria
                {
                    ActiveOnly = value.ActiveOnlySpecified
                        ? value.ActiveOnly
                        : (bool?)null
                };
            }
            catch (System.Exception ex)
            {
                // Wraps any failure with the service type's full name.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(StructureSearchCriteriaType)}",
                    ex);
            }
        }
    }
}
