/*
 * Converts an action catalog between the business NhActionCatalog and the service
 * ActionCatalogType. Only the identifier and the name are copied. The identifier is a Guid on the
 * business side and a string on the service side. Any exception raised while building either
 * object is wrapped in CommunicationTranslatorException, which names the source type and keeps the
 * original as the inner exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhActionCatalogTranslator : EntityMapperTranslator<NhActionCatalog, ActionCatalogType>
    {
        protected override ActionCatalogType BusinessToService(IEntityTranslatorService service, NhActionCatalog value)
        {
            try
            {
                // Guid.ToString() gives the hyphenated 36-character form, which is the form the
                // Guid(string) constructor in ServiceToBusiness reads back.
                return new ActionCatalogType
                {
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Name = value.Name
                };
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
                // new Guid throws for a null or badly formatted CurrentUuid, for example one that
                // is too short. The catch below then wraps that exception.
                return new NhActionCatalog
                {
                    CurrentUuid = new Guid(value.CurrentUuid),
                    Name = value.Name
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ActionCatalogType)}", e);
            }
        }
    }
}
