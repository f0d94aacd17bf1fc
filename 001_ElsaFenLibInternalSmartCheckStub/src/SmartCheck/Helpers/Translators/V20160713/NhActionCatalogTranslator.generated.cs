/*
 * Converts an action catalog between the business entity and the V20160713 service type, copying
 * its name and carrying its identifier as a string on the service side. Both directions run inside
 * a try block, so any failure reaches the caller as a CommunicationTranslatorException with the
 * original exception attached as its inner exception. A bad identifier string is one such failure.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    /// <summary>
    /// A translator for objects of type <see cref="NhActionCatalog"/>.
    /// </summary>
    public class NhActionCatalogTranslator : EntityMapperTranslator<NhActionCatalog, ActionCatalogType>
    {
        /// <inheritdoc/>
        protected override ActionCatalogType BusinessToService(IEntityTranslatorService service, NhActionCatalog value)
        {
            try
            {
                return new ActionCatalogType
                {
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Name = value.Name
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhActionCatalog)}", ex);
            }
        }

        /// <inheritdoc/>
        protected override NhActionCatalog ServiceToBusiness(IEntityTranslatorService service, ActionCatalogType value)
        {
            try
            {
                // new Guid throws on a null or malformed CurrentUuid string, and the catch below
                // turns that into the translator exception that names the service type.
                return new NhActionCatalog()
                {
                    CurrentUuid = new Guid(value.CurrentUuid),
                    Name = value.Name
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ActionCatalogType)}", ex);
            }
        }
    }
}
