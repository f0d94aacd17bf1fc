/*
 * Converts an external device record between business form and service form. In business form, ids
 * are Guids and dates are nullable DateTimes; in service form, ids are strings and each date is a
 * value plus a Specified flag. Active and Name are copied unchanged. The nested device details are
 * passed to the translator service with the counterpart details type as target. Any failure, such
 * as an id string that does not parse, is rethrown as a CommunicationTranslatorException naming
 * the source type.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    using System;

    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;

    #region Using Directives





    #endregion

    public class NhExternalDeviceTranslator : EntityMapperTranslator<NhExternalDevice, ExternalDeviceType>
    {

        protected override ExternalDeviceType BusinessToService(IEntityTranslatorService service, NhExternalDevice value)
        {
            try
            {
                // A missing date is written as default(DateTime) with its flag false: a null
                // ChangeDate gives ChangeDate = DateTime.MinValue and ChangeDateSpecified = false.
                // The details object is passed to the service without a null check, so how a
                // record without details fares rests on the service.
                return new ExternalDeviceType()
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate.GetValueOrDefault(),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser.ToString(),
                    CreateDate = value.CreateDate.GetValueOrDefault(),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Device = value.DeviceGuid.ToString(),
                    ExternalDeviceDetails = service.Translate<ExternalDeviceDetailsXmlType>(value.ExternalDeviceDetailsObject),
                    Name = value.Name,
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhExternalDevice)), exception);
            }
        }

        /// <summary>
        /// Dates come back only when their Specified flag is set, so a ChangeDate that arrives with
        /// the flag false becomes null whatever value it holds.
        /// </summary>
        protected override NhExternalDevice ServiceToBusiness(IEntityTranslatorService service, ExternalDeviceType value)
        {
            try
            {
                // new Guid throws on a null or malformed string, so every id except the details and
                // the optional ChangeUser, CreateUser and Device (null for a null or empty string)
                // must be present and valid, or the whole record fails as a translation error.
                return new NhExternalDevice()
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? (DateTime?)value.ChangeDate : null,
                    ChangeUser = string.IsNullOrEmpty(value.ChangeUser) ? (Guid?)null : new Guid(value.ChangeUser),
                    CreateDate = value.CreateDateSpecified ? (DateTime?)value.CreateDate : null,
                    CreateUser = string.IsNullOrEmpty(value.CreateUser) ? (Guid?)null : new Guid(value.CreateUser),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    DeviceGuid = string.IsNullOrEmpty(value.Device) ? (Guid?)null : new Guid(value.Device),
                    ExternalDeviceDetailsObject = service.Translate<NhExternalDeviceDetails>(value.ExternalDeviceDetails),
                    Name = value.Name,
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ExternalDeviceType)), exception);
            }
        }
    }
}
