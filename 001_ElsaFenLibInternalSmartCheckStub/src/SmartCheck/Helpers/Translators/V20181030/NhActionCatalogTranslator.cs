/*
 * Maps an action catalog entry between the business entity and the service type in both
 * directions, carrying only its UUID and name. The translator service passed in is not used, and
 * any failure is rethrown as a CommunicationTranslatorException naming the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhActionCatalogTranslator : EntityMapperTranslator<NhActionCatalog, ActionCatalogType>
    {
        protected override ActionCatalogType BusinessToService(IEntityTranslatorService service, NhActionCatalog value)
        {
            try
            {
                // The cast to NhCurrentUuidEntity reaches CurrentUuid, which Guid.ToString()
                // writes in its hyphenated 36-character form.
                return new ActionCatalogType
                {
                    CurrentUuid = ((NhCurrentUuidEntity)value).CurrentUuid.ToString(),
                    Name = value.Name
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhActionCatalog)), ex);
            }
        }

        protected override NhActionCatalog ServiceToBusiness(IEntityTranslatorService service, ActionCatalogType value)
        {
            try
            {
                // new Guid throws on a null or malformed CurrentUuid string, and the catch below
                // wraps that error.
                NhActionCatalog result = new NhActionCatalog();

                ((NhCurrentUuidEntity)result).CurrentUuid = new Guid(value.CurrentUuid);
                result.Name = value.Name;

                return result;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ActionCatalogType)), ex);
            }
        }
    }
}
