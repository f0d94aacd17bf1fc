/*
 * Converts an action catalog between the business NhActionCatalog and the service
 * ActionCatalogType. Name is copied unchanged, while CurrentUuid travels as text: it is written
 * with ToString and read back with the Guid constructor. Either direction wraps any exception in a
 * CommunicationTranslatorException that names the source type and keeps the original as its inner
 * exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117 {
    /// <summary>
    /// <see cref="NhActionCatalogTranslator"/>
    /// </summary>
    /// <inheritdoc />
    public class NhActionCatalogTranslator : EntityMapperTranslator<NhActionCatalog, ActionCatalogType> {
        /// <summary>
        /// <see cref="EntityMapperTranslator{TBusinessEntity,TServiceEntity}.BusinessToService"/>
        /// </summary>
        /// <inheritdoc />
        protected override ActionCatalogType BusinessToService(IEntityTranslatorService service, NhActionCatalog value) {
            // A null value fails on the first property access. The catch then reports the
            // NullReferenceException as a translation failure.
            try {
                // ServiceToBusiness parses CurrentUuid with new Guid, so the text written here
                // must be in a format that constructor accepts.
                return new ActionCatalogType {
                                                 CurrentUuid = value.CurrentUuid.ToString(),
                                                 Name = value.Name
                                             };
            } catch( Exception exc ) {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof( NhActionCatalog )}",
                    exc);
            }
        }
        /// <summary>
        /// <see cref="EntityMapperTranslator{TBusinessEntity,TServiceEntity}.ServiceToBusiness"/>
        /// </summary>
        /// <inheritdoc />
        protected override NhActionCatalog ServiceToBusiness(IEntityTranslatorService service, ActionCatalogType value) {
            try {
                // new Guid throws ArgumentNullException for null text and FormatException for text
                // not in a Guid format, and the catch below wraps both.
                return new NhActionCatalog {
                                               CurrentUuid = new Guid(value.CurrentUuid),
                                               Name = value.Name
                                           };
            } catch( Exception exc ) {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof( ActionCatalogType )}",
                    exc);
            }
        }
    }
}
