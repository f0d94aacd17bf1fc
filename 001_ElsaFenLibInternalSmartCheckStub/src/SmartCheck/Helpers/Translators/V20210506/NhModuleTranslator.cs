/*
 * Translates a module record between business and service forms, including audit dates and users,
 * the module's own UUID, its owning device and nested module details. Guids on the business side
 * become strings on the service side and are parsed back with the Guid constructor. Nullable dates
 * become a value plus a Specified flag. ModuleDetails is delegated to the translator service only
 * when present, so a module without details stays without them in both directions. All failures
 * come out as a CommunicationTranslatorException wrapping the cause.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506 {

    public class NhModuleTranslator : EntityMapperTranslator<NhModule, ModuleType> {
        protected override ModuleType BusinessToService( IEntityTranslatorService service, NhModule value ) {
            try {
                // A missing date is sent as DateTime.MinValue with its Specified flag false. The
                // null-conditional ToString turns a missing user or device Guid into a null string
                // rather than throwing.
                ModuleType result = new ModuleType {
                    Attached        = value.Attached,

                    ChangeDate      = value.ChangeDate ?? DateTime.MinValue,
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser      = value.ChangeUser?.ToString( ),

                    CreateDate      = value.CreateDate ?? DateTime.MinValue,
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser      = value.CreateUser?.ToString( ),

                    CurrentUuid     = value.CurrentUuid.ToString( ),//Guid
                    Device          = value.DeviceGuid?.ToString( ),

                    ModuleDetails   = value.ModuleDetailsObject == null ? null : service.Translate<ModuleDetailsXmlType>( value.ModuleDetailsObject ),
                    Name            = value.Name,
                    Removable       = value.Removable,
                    IsNew           = value.IsNew,
                    ReadOnly        = value.ReadOnly
                };
                return result;

            }
            catch ( Exception ex ) { throw new CommunicationTranslatorException( $"Cannot translate {typeof(NhModule)}", ex ); }
        }

        /// <summary>
        /// The Specified flags decide the dates, so ChangeDateSpecified false yields a null
        /// ChangeDate even if ChangeDate holds a value. User and device strings are checked only
        /// for null: any non-null string that is not a GUID still reaches new Guid, which throws
        /// FormatException, and the translation fails.
        /// </summary>
        protected override NhModule ServiceToBusiness( IEntityTranslatorService service, ModuleType value ) {
            try {
                // CurrentUuid is required: a null or malformed value makes new Guid throw, and the
                // whole module translation fails. A null Device gives no device.
                NhModule result = new NhModule {
                    Attached        = value.Attached,

                    ChangeDate      = value.ChangeDateSpecified ? ( DateTime? )value.ChangeDate : null,
                    ChangeUser      = value.ChangeUser != null ? new Guid( value.ChangeUser ) : ( Guid? ) null,
                    CreateDate      = value.CreateDateSpecified ? ( DateTime? )value.CreateDate : null,
                    CreateUser      = value.CreateUser != null ? new Guid( value.CreateUser ) : ( Guid? ) null,

                    CurrentUuid     = new Guid( value.CurrentUuid ),//Guid
                    DeviceGuid      = value.Device != null ? new Guid( value.Device ) : (Guid?)null,

                    ModuleDetailsObject = value.ModuleDetails == null ? null : service.Translate<NhModuleDetails>( value.ModuleDetails ),
                    Name            = value.Name,
                    Removable       = value.Removable,
                    IsNew           = value.IsNew,
                    ReadOnly        = value.ReadOnly
                };

                return result;
            }
            catch ( Exception ex ) { throw new CommunicationTranslatorException( $"Cannot translate {typeof(ModuleType)}", ex ); }
        }
    }
}
