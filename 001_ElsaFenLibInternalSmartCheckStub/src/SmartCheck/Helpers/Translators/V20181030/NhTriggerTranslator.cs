/*
 * Translates a trigger record between its business and service forms. The base and current
 * identifiers, the user references and the measurement config reference change between Guid and
 * string. The optional change and create dates use a value plus a Specified flag on the service
 * side. The trigger details are passed to the translator service, which maps them between
 * NhTriggerDetails and TriggerDetailsXmlType. Nullable fields are checked before conversion, so a
 * missing value becomes null on the other side and not an empty string or a parse error.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhTriggerTranslator : EntityMapperTranslator<NhTrigger, TriggerType>
    {
        protected override TriggerType BusinessToService(IEntityTranslatorService service, NhTrigger value)
        {
            try
            {
                // The null checks on ChangeUser, CreateUser and MeasurementConfigGuid matter.
                // Calling ToString on an empty nullable Guid returns an empty string, and new Guid
                // would reject that on the way back, so null is sent instead. Dates follow the
                // same pattern as lead time: a null ChangeDate is sent as default(DateTime) with
                // ChangeDateSpecified false.
                return new TriggerType()
                {
                    Active = value.Active,

                    BaseUuid = value.BaseUuid.ToString(),

                    ChangeDate = value.ChangeDate != null ? (DateTime)value.ChangeDate : default,
                    ChangeDateSpecified = value.ChangeDate != null,

                    ChangeUser = value.ChangeUser != null ? value.ChangeUser.ToString() : null,

                    CreateDate = value.CreateDate != null ? (DateTime)value.CreateDate : default,
                    CreateDateSpecified = value.CreateDate != null,

                    CreateUser = value.CreateUser != null ? value.CreateUser.ToString() : null,

                    CurrentUuid = value.CurrentUuid.ToString(),

                    MeasurementConfig = value.MeasurementConfigGuid != null ? value.MeasurementConfigGuid.ToString() : null,

                    Name = value.Name,

                    TriggerDetails = service.Translate<TriggerDetailsXmlType>(value.TriggerDetailsObject)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTrigger)}", e);
            }
        }

        protected override NhTrigger ServiceToBusiness(IEntityTranslatorService service, TriggerType value)
        {
            try
            {
                // An optional string becomes a null Guid only when it is null; an empty or
                // malformed string still reaches new Guid and fails the record. Dates are taken
                // only when their Specified flag is set, so CreateDateSpecified false gives a null
                // CreateDate whatever CreateDate holds. BaseUuid and CurrentUuid have no null
                // branch and must always parse.
                return new NhTrigger()
                {
                    Active = value.Active,

                    BaseUuid = new Guid(value.BaseUuid),

                    ChangeDate = value.ChangeDateSpecified ? (DateTime?)value.ChangeDate : null,
                    
                    ChangeUser = value.ChangeUser != null ? (Guid?)new Guid(value.ChangeUser) : null,

                    CreateDate = value.CreateDateSpecified ? (DateTime?)value.CreateDate : null,
                    
                    CreateUser = value.CreateUser != null ? (Guid?)new Guid(value.CreateUser) : null,

                    CurrentUuid = new Guid(value.CurrentUuid),

                    MeasurementConfigGuid = value.MeasurementConfig != null ? (Guid?)new Guid(value.MeasurementConfig) : null,
                    
                    Name = value.Name,

                    TriggerDetailsObject = service.Translate<NhBusinessEntities.BusinessEntities.Details.Measurement.NhTriggerDetails>(value.TriggerDetails)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TriggerType)}", e);
            }
        }
    }
}
