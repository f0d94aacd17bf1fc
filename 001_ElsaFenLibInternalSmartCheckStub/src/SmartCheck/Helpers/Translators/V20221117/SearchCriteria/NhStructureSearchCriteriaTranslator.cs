/*
 * Converts structure search criteria between the business model and the SmartCheck V20221117
 * service type; the only data carried is the optional ActiveOnly filter. The business side holds
 * it as bool?, and the service side holds a bool plus an ActiveOnlySpecified flag. The two methods
 * map between these forms so that an unset filter stays unset after a round trip. Errors are
 * rethrown as CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.SearchCriteria
{
    public class NhStructureSearchCriteriaTranslator : EntityMapperTranslator<NhStructureSearchCriteria, StructureSearchCriteriaType>
    {
        #region Base Overrides

        protected override StructureSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhStructureSearchCriteria value)
        {
            try
            {
                // A null ActiveOnly gives ActiveOnly false with ActiveOnlySpecified false, while
                // true gives true with true. On the service side, only the flag tells whether a
                // value exists.
                var result = new StructureSearchCriteriaType
                {
                    ActiveOnly = value.ActiveOnly.GetValueOrDefault(),
                    ActiveOnlySpecified = value.ActiveOnly.HasValue,
                };

                return result;
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhStructureSearchCriteria)}", ex);
            }
        }

        protected override NhStructureSearchCriteria ServiceToBusiness(IEntityTranslatorService service, StructureSearchCriteriaType value)
        {
            try
            {
                // ActiveOnly is read only when the flag is set. So false with the flag cleared
                // becomes null, not false.
                var result = new NhStructureSearchCriteria
                {
                    ActiveOnly = value.ActiveOnlySpecified ? value.ActiveOnly : default(bool?),
                };

                return result;
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(StructureSearchCriteriaType)}", ex);
            }
        }

        #endregion Base Overrides
    }
}
