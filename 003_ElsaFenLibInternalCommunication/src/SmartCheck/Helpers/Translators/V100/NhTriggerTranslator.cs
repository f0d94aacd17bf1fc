using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using NhTrigger = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhTrigger;
using System;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    /// <summary>
    /// EntityMapperTranslator für die Übersetzung von "NhTrigger" und "TriggerType", version 1.0.0
    /// <list type="table">
    ///     <listheader>
    ///         <term>Method</term>
    ///         <description>Description</description>
    ///     </listheader>
    ///     <item>
    ///         <term>BusinessToService</term>
    ///         <description>Konvertiert NhTrigger Instanz in TriggerType</description>
    ///     </item>
    ///     <item>
    ///         <term>ServiceToBusiness</term>
    ///         <description>Konvertiert TriggerType Instanz in NhTrigger</description>
    ///     </item>
    /// </list>
    /// </summary>
    public class NhTriggerTranslator : EntityMapperTranslator<NhTrigger, TriggerType>
    {
        /// <summary>
        /// Cast NhTrigger to TriggerType
        /// </summary>
        /// <param name="service">IEntityTranslatorService</param>
        /// <param name="value">NhTrigger Data</param>
        /// <returns>TriggerType, transformiert aus NhTrigger</returns>
        protected override TriggerType BusinessToService(IEntityTranslatorService service, NhTrigger value) {
            // This mirrors the validator translator. Dates use Specified flags and null optional
            // Guids stay null strings.
            try {
                // TriggerDetails is delegated to the registered translator for the trigger details
                // type.
                return new TriggerType {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate ?? default,
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate ?? default,
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    MeasurementConfig = value.MeasurementConfigGuid?.ToString(),
                    Name = value.Name,
                    TriggerDetails = service.Translate<TriggerDetailsXmlType>(value.TriggerDetailsObject)
                };
            } catch (Exception ex) {
                // Nested details failures are rewrapped under the trigger's type.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTrigger)}", ex);
            }
        }

        /// <summary>
        /// Cast TriggerType to NhTrigger
        /// </summary>
        /// <param name="service">IEntityTranslatorService</param>
        /// <param name="value">TriggerType Data</param>
        /// <returns>NhTrigger, transformiert aus TriggerType</returns>
        protected override NhTrigger ServiceToBusiness(IEntityTranslatorService service, TriggerType value) {
            // MeasurementConfig may be null, as the outgoing direction may send it; a malformed
            // value throws here.
            try {
                // A date is restored only when its Specified flag is set. Otherwise it stays null.
                return new NhTrigger {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? new DateTime?(value.ChangeDate) : null,
                    ChangeUser = value.ChangeUser != null ? new Guid?(new Guid(value.ChangeUser)) : null,
                    CreateDate = value.CreateDateSpecified ? new DateTime?(value.CreateDate) : null,
                    CreateUser = value.CreateUser != null ? new Guid?(new Guid(value.CreateUser)) : null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    MeasurementConfigGuid = value.MeasurementConfig != null ? new Guid?(new Guid(value.MeasurementConfig)) : null,
                    Name = value.Name,
                    TriggerDetailsObject = service.Translate<NhBusinessEntities.BusinessEntities.Details.Measurement.NhTriggerDetails>(value.TriggerDetails)
                };
            } catch (Exception ex) {
                // The cause is kept as the inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TriggerType)}", ex);
            }
        }
    }
}
