/*
 * Maps an external source record between the business entity and the versioned XML type in both
 * directions, in the same shape as the output record. Guids travel as strings and nullable dates
 * as a value plus a Specified flag. The nested source details are translated through the service,
 * and the business UnitGuid appears on the XML side as InputUnit.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    /// <summary>
    /// Translates an external source record; as with outputs, the create and change users are
    /// optional in both directions.
    /// </summary>
    public class NhExternalSourceTranslator : EntityMapperTranslator<NhExternalSource, ExternalSourceType>
    {
        protected override ExternalSourceType BusinessToService(
          IEntityTranslatorService service,
          NhExternalSource value)
        {
            try
            {
                // Each nullable Guid becomes null text when it has no value. For example, a
                // UnitGuid without a value gives a null InputUnit, and one with a value gives its
                // hyphenated Guid string. Dates without a value are written as default(DateTime)
                // with the Specified flag false. A null details object is left null without
                // calling the service.
                return new ExternalSourceType()
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate.GetValueOrDefault(),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = (string)(value.ChangeUser.HasValue ? value.ChangeUser.ToString() : (object)null),
                    CreateDate = value.CreateDate.GetValueOrDefault(),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = (string)(value.CreateUser.HasValue ? value.CreateUser.ToString() : (object)null),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    ExternalDevice = (string)value.ExternalDeviceGuid?.ToString(),
                    ExternalSourceDetails = (object)value.ExternalSourceDetailsObject == null ? (ExternalSourceDetailsXmlType)null : service.Translate<ExternalSourceDetailsXmlType>(value.ExternalSourceDetailsObject),
                    InputUnit = value.UnitGuid?.ToString(),
                    Name = value.Name
                };
            }
            catch (Exception ex)
            {
                // Any failure, including one from the nested details translation, is rewrapped
                // with NhExternalSource named in the message.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhExternalSource)), ex);
            }
        }

        /// <summary>
        /// BaseUuid and CurrentUuid must be valid Guid strings, ExternalDevice and InputUnit null or valid;
        /// otherwise the parse error is wrapped as a translation exception.
        /// </summary>
        protected override NhExternalSource ServiceToBusiness(
          IEntityTranslatorService service,
          ExternalSourceType value)
        {
            try
            {
                // Dates are restored only when their Specified flag is true. ChangeUser and
                // CreateUser parse like the device and unit, so a malformed user string also fails
                // the whole translation. Non-null details go through the service, whose failures
                // end up wrapped below.
                return new NhExternalSource()
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? new DateTime?(value.ChangeDate) : new DateTime?(),
                    ChangeUser = value.ChangeUser != null ? new Guid?(new Guid(value.ChangeUser)) : new Guid?(),
                    CreateDate = value.CreateDateSpecified ? new DateTime?(value.CreateDate) : new DateTime?(),
                    CreateUser = value.CreateUser != null ? new Guid?(new Guid(value.CreateUser)) : new Guid?(),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    ExternalDeviceGuid = value.ExternalDevice != null ? new Guid?(new Guid(value.ExternalDevice)) : new Guid?(),
                    ExternalSourceDetailsObject = value.ExternalSourceDetails == null ? (NhExternalSourceDetails)null : service.Translate<NhExternalSourceDetails>(value.ExternalSourceDetails),
                    UnitGuid = value.InputUnit != null ? new Guid?(new Guid(value.InputUnit)) : new Guid?(),
                    Name = value.Name
                };
            }
            catch (Exception ex)
            {
                // The wrapped message names the XML type, which tells failures in this direction
                // apart from those in BusinessToService.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ExternalSourceType)), ex);
            }
        }
    }
}
