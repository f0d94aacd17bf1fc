/*
 * Converts an action catalog entry between its business form and its service form. The Guid
 * identifier becomes a string and is parsed back, and the name is copied unchanged. Either
 * direction wraps any failure in a CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using System;
using SO = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506 {
    public class NhActionCatalogTranslator : EntityMapperTranslator<NhActionCatalog, SO.ActionCatalogType> {
        protected override SO.ActionCatalogType BusinessToService(IEntityTranslatorService service, NhActionCatalog value) {
            try {
                // Guid.ToString() gives the hyphenated 32-digit form, which new Guid in
                // ServiceToBusiness parses back to the same value.
                return new SO.ActionCatalogType {
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Name = value.Name
                };
            } catch (Exception inner) {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhActionCatalog)}", inner);
            }
        }

        protected override NhActionCatalog ServiceToBusiness(IEntityTranslatorService service, SO.ActionCatalogType value) {
            // new Guid(string) throws when CurrentUuid is null or is not a Guid string. The catch
            // turns that into a CommunicationTranslatorException with the original as the inner
            // exception.
            try {
                return new NhActionCatalog {
                    CurrentUuid = new Guid(value.CurrentUuid),
                    Name = value.Name
                };
            } catch (Exception inner) {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SO.ActionCatalogType)}", inner);
            }
        }
    }
}
