using System;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using SmartCheckType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030;

/// <summary>
///     Translator for the NH-XmlExternalDeviceType.
/// </summary>
public class NhExternalDeviceTranslator :
    EntityMapperTranslator<NhExternalDevice, SmartCheckType.ExternalDeviceType>
{
    /// <summary>
    ///     Translates business entity object <see cref="NhExternalDevice" /> to service entity object
    ///     <see cref="SmartCheckType.ExternalDeviceType" />.
    /// </summary>
    /// <param name="service">
    ///     Service that provides all other translators, mappers etc. based on the source and target
    ///     type.
    /// </param>
    /// <param name="value">Business entity object value <see cref="NhExternalDevice" /> to translate from.</param>
    /// <returns>Service entity object <see cref="SmartCheckType.ExternalDeviceType" /> translated from <see cref="NhExternalDevice" /> object.</returns>
    /// <exception cref="CommunicationTranslatorException">Cannot translate ...</exception>
    protected override SmartCheckType.ExternalDeviceType BusinessToService(IEntityTranslatorService service, NhExternalDevice value)
    {
        // Nested detail translation also runs inside this block, so a failure in a connector
        // translator is reported as a failure of the whole external device.
        try
        {
            // Nullable dates become a value plus a Specified flag, which is how the XML contract
            // marks an optional date; a missing date is sent as the default value with the flag
            // set to false. Nullable GUIDs turn into an empty string when they have no value.
            return new SmartCheckType.ExternalDeviceType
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
                ExternalDeviceDetails =
                    service.Translate<SmartCheckType.ExternalDeviceDetailsXmlType>(value.ExternalDeviceDetailsObject),
                Name = value.Name
            };
        }
        catch (Exception e)
        {
            throw new CommunicationTranslatorException(
                $"Cannot translate {typeof(NhExternalDevice)}", e);
        }
    }

    /// <summary>
    ///     Translates service entity object <see cref="SmartCheckType.ExternalDeviceType" /> to business entity object
    ///     <see cref="NhExternalDevice" />.
    /// </summary>
    /// <param name="service">
    ///     Service that provides all other translators, mappers etc. based on the source and target
    ///     type.
    /// </param>
    /// <param name="value">Service entity object value <see cref="SmartCheckType.ExternalDeviceType" /> to translate from.</param>
    /// <returns>Business entity object <see cref="NhExternalDevice" /> translated from <see cref="SmartCheckType.ExternalDeviceType" /> object.</returns>
    /// <exception cref="CommunicationTranslatorException">Cannot translate ...</exception>
    protected override NhExternalDevice ServiceToBusiness(IEntityTranslatorService service,
        SmartCheckType.ExternalDeviceType value)
    {
        // Parsing the GUID strings throws for a null BaseUuid or CurrentUuid or a badly formed
        // value, and each such error is wrapped below as a translation failure of the device.
        try
        {
            // The dates are taken only when their Specified flag is set, so a date sent without
            // the flag is dropped. ChangeUser, CreateUser and Device become null for an empty
            // string, which the business-to-service direction writes for a missing value.
            return new NhExternalDevice
            {
                Active = value.Active,
                BaseUuid = new Guid(value.BaseUuid),
                ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : null,
                ChangeUser = string.IsNullOrEmpty(value.ChangeUser) ? null : new Guid?(new Guid(value.ChangeUser)),
                CreateDate = value.CreateDateSpecified ? value.CreateDate : null,
                CreateUser = string.IsNullOrEmpty(value.CreateUser) ? null : new Guid?(new Guid(value.CreateUser)),
                CurrentUuid = new Guid(value.CurrentUuid),
                DeviceGuid = string.IsNullOrEmpty(value.Device) ? null : new Guid?(new Guid(value.Device)),
                ExternalDeviceDetailsObject =
                    service.Translate<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.NhExternalDeviceDetails>(value.ExternalDeviceDetails),
                Name = value.Name
            };
        }
        catch (Exception e)
        {
            throw new CommunicationTranslatorException(
                $"Cannot translate {typeof(SmartCheckType.ExternalDeviceType)}", e);
        }
    }
}
