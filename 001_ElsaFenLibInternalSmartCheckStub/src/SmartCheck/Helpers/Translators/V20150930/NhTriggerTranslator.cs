/*
 * Converts alarm triggers between NhTrigger and the service TriggerType, in both directions. The
 * service type pairs each DateTime with a Specified flag, where the business type uses a nullable
 * date. Optional user and measurement-config Guids travel as null strings when they are absent.
 * The trigger details are translated through the main translator service. Any failure is wrapped
 * in a CommunicationTranslatorException.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;

using SCT = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    /// <summary>
    /// The translator class for an alarm.
    /// </summary>
    public class NhTriggerTranslator : EntityMapperTranslator<NhTrigger, SCT.TriggerType>
    {
        /// <summary>
        /// Methode zum Übersetzen einer vom Business-Entitätstyp in den Webservice-Typen
        /// </summary>
        /// <param name="value">Der zu übersetzende Entitäten-Wert</param>
        /// <param name="service">Das Hauptübersetzerobjekt</param>
        /// <returns>Die übersetzte Service-Entität</returns>
        protected override SCT.TriggerType BusinessToService(IEntityTranslatorService service, NhTrigger value)
        {
            // Exceptions from the mapping or from the nested details translation are rethrown as
            // CommunicationTranslatorException with the original as the inner exception.
            try
            {
                // Example: when ChangeDate is null, the service gets DateTime.MinValue with
                // ChangeDateSpecified set to false. A reader must check the flag rather than the
                // date. The ?. operator turns an absent ChangeUser, CreateUser or
                // MeasurementConfigGuid into a null string.
                return new SCT.TriggerType
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate ?? new DateTime(),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate ?? new DateTime(),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    MeasurementConfig = value.MeasurementConfigGuid?.ToString(),
                    Name = value.Name,
                    TriggerDetails = service.Translate<SCT.TriggerDetailsXmlType>(value.TriggerDetailsObject)
                };
            }
            catch (Exception ex)
            {
                // The message names NhTrigger, the input type of this direction.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTrigger)), ex);
            }
        }

        /// <summary>
        /// Methode zum Übersetzen einer vom Webservice-Typen in den Business-Entitätstyp
        /// </summary>
        /// <param name="value">Der zu übersetzende Entitäten-Wert</param>
        /// <param name="service">Das Hauptübersetzerobjekt</param>
        /// <returns>Die übersetzte Business-Entität mit allen Kind-Entitäten</returns>
        protected override NhTrigger ServiceToBusiness(IEntityTranslatorService service, SCT.TriggerType value)
        {
            // A null or malformed BaseUuid or CurrentUuid, or a malformed MeasurementConfig,
            // fails the whole trigger.
            try
            {
                // When ChangeDateSpecified is false, ChangeDate becomes null whatever date value
                // was sent. A null user string likewise becomes a null Guid?. The "null as
                // DateTime?" and "null as Guid?" casts give both branches of each conditional the
                // same nullable type.
                return new NhTrigger
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : null as DateTime?,
                    ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : null as Guid?,
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : null as DateTime?,
                    CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : null as Guid?,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    MeasurementConfigGuid = value.MeasurementConfig != null ? new Guid(value.MeasurementConfig) : null as Guid?,
                    Name = value.Name,
                    TriggerDetailsObject = service.Translate<NhTriggerDetails>(value.TriggerDetails)
                };
            }
            catch (Exception ex)
            {
                // The message names TriggerType, the input type of this direction.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SCT.TriggerType)), ex);
            }
        }
    }
}
