/*
 * Copies an action catalog's identifier and name between the business entity and the service type.
 * Going out, the Guid becomes its string form; coming in, the string is parsed back into a Guid.
 * Any exception in either direction is wrapped in a CommunicationTranslatorException that names
 * the source type and keeps the original as the inner exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    public class NhActionCatalogTranslator : EntityMapperTranslator<NhActionCatalog, ActionCatalogType>
    {
        protected override ActionCatalogType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhActionCatalog value)
        {
            try
            {
                // A null value fails here with NullReferenceException, which the catch wraps.
                return new ActionCatalogType
                {
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Name = value.Name
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhActionCatalog)), e);
            }
        }

        protected override NhActionCatalog ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, ActionCatalogType value)
        {
            try
            {
                // new Guid throws on a null or badly formatted CurrentUuid string, and the catch
                // below reports that failure.
                return new NhActionCatalog
                {
                    CurrentUuid = new Guid(value.CurrentUuid),
                    Name = value.Name
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ActionCatalogType)), e);
            }
        }
    }
}
