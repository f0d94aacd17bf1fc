/*
 * Translates an action catalog between the business entity NhActionCatalog and the service type
 * ActionCatalogType, copying the identifier and the name. The identifier is a Guid on the business
 * side and a string on the service side. It is therefore formatted with ToString in one direction
 * and parsed with the Guid string constructor in the other.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class
        NhActionCatalogTranslator : EntityMapperTranslator<NhActionCatalog, ActionCatalogType>
    {
        protected override ActionCatalogType BusinessToService(IEntityTranslatorService service,
            NhActionCatalog value)
        {
            try
            {
                return new ActionCatalogType
                {
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Name = value.Name,
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhActionCatalog)}", e);
            }
        }

        protected override NhActionCatalog ServiceToBusiness(IEntityTranslatorService service,
            ActionCatalogType value)
        {
            try
            {
                // A null or malformed CurrentUuid string makes the Guid constructor throw. The
                // catch wraps that failure, and any failure from a null value, in
                // CommunicationTranslatorException, keeping the cause as the inner exception.
                var res = new NhActionCatalog
                {
                    CurrentUuid = new Guid(value.CurrentUuid),
                    Name = value.Name,
                };
                return res;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(ActionCatalogType)}", e);
            }
        }
    }
}
