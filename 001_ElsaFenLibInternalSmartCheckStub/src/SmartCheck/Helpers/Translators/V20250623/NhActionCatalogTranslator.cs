/*
 * Copies an action catalog between the business NhActionCatalog and the service ActionCatalogType,
 * carrying Name as is and CurrentUuid as a Guid on the business side and a string on the service
 * side. Any exception raised while building either object is wrapped in
 * CommunicationTranslatorException naming the source type, and the original exception is passed
 * along with it.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhActionCatalogTranslator : EntityMapperTranslator<NhActionCatalog, ActionCatalogType>
    {
        protected override ActionCatalogType BusinessToService(IEntityTranslatorService service, NhActionCatalog value)
        {
            try
            {
                return new ActionCatalogType {CurrentUuid = value.CurrentUuid.ToString(), Name = value.Name};
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhActionCatalog)}", e);
            }
        }

        protected override NhActionCatalog ServiceToBusiness(IEntityTranslatorService service, ActionCatalogType value)
        {
            try
            {
                // new Guid throws for a null or malformed CurrentUuid string, which the catch
                // below turns into a translation error.
                return new NhActionCatalog {CurrentUuid = new Guid(value.CurrentUuid), Name = value.Name};
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ActionCatalogType)}", e);
            }
        }
    }
}
