/*
 * Converts structure search criteria between business and service form. The business side holds an
 * optional ActiveOnly flag and uses null for "not given". The service side splits this into a
 * plain value plus an ActiveOnlySpecified marker. Nested failures are rethrown as
 * CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.SearchCriteria
{
    public class NhStructureSearchCriteriaTranslator : EntityMapperTranslator<
        NhStructureSearchCriteria, StructureSearchCriteriaType>
    {
        protected override StructureSearchCriteriaType BusinessToService(
            IEntityTranslatorService service, NhStructureSearchCriteria value)
        {
            try
            {
                // Worked cases: a null flag becomes ActiveOnly false with ActiveOnlySpecified
                // false, and true becomes true with the marker set. This keeps an explicit false
                // (false, specified) distinguishable from an absent flag.
                return new StructureSearchCriteriaType
                {
                    ActiveOnly = value.ActiveOnly ?? false,
                    ActiveOnlySpecified = value.ActiveOnly != null
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhStructureSearchCriteria)}", e);
            }
        }

        protected override NhStructureSearchCriteria ServiceToBusiness(
            IEntityTranslatorService service, StructureSearchCriteriaType value)
        {
            try
            {
                // The marker alone decides presence. When it is false, the stored value is ignored
                // and null is returned, so a null flag survives a round trip as null.
                return new NhStructureSearchCriteria
                {
                    ActiveOnly = value.ActiveOnlySpecified ? (bool?)value.ActiveOnly : null
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(StructureSearchCriteriaType)}", e);
            }
        }
    }
}
