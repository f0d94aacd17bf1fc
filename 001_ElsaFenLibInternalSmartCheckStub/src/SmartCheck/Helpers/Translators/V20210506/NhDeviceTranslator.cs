/*
 * Converts a device between its business entity and this version's service type, in both
 * directions. Scalar fields are copied as they are. Ids change between Guid and string form, and
 * each nullable date becomes a value plus a Specified flag. The nested device details are handed
 * to the passed translator service, which is asked for the target type. Any exception in either
 * direction, including one from the nested translation, is rethrown as a
 * CommunicationTranslatorException that keeps the original as its inner exception.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using NhBusinessEntities.BusinessEntities.Details.Device;

    using System;

    using ServiceEndpoint = SmartCheckStub.SmartCheckV20210506.DeviceType;

    public class NhDeviceTranslator :
        EntityMapperTranslator<NhDevice, ServiceEndpoint>
    {
        #region Protected methods

        /// <inheritdoc />
        protected override ServiceEndpoint BusinessToService(IEntityTranslatorService service, NhDevice value)
        {
            // Every property is set inside this one try, so a failure anywhere, including in the
            // nested details translation, surfaces as a single translator exception that names
            // NhDevice.
            try
            {
                // A null ChangeDate or CreateDate becomes DateTime's default, 0001-01-01, with its
                // Specified flag false, so a reader must check the flag and not the value. The
                // optional ids pass through ?., so a missing id becomes a null string and not an
                // empty one. The details are requested as DeviceDetailsXmlType from the service.
                var serviceValue = new ServiceEndpoint
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate ?? default,
                    ChangeDateSpecified = value.ChangeDate != null,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate ?? default,
                    CreateDateSpecified = value.CreateDate != null,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    DeviceDetails = service.Translate<SmartCheckStub.SmartCheckV20210506.DeviceDetailsXmlType>(
                        value.DeviceDetailsObject),
                    DeviceType1 = value.DeviceTypeGuid?.ToString(),
                    Name = value.Name,
                    Parent = value.ParentGuid?.ToString(),
                    ReadOnly = value.ReadOnly,
                    SerialNumber = value.SerialNumber,
                    Structure = value.StructureGuid?.ToString()
                };

                return serviceValue;
            }
            catch (Exception e)
            {
                // The message names the business type being read, and the caught exception is kept
                // as the inner exception.
                throw new
                    CommunicationTranslatorException(
                        $"Cannot translate {typeof(NhDevice)}",
                        e);
            }
        }

        /// <inheritdoc />
        protected override NhDevice ServiceToBusiness(IEntityTranslatorService service, ServiceEndpoint value)
        {
            // A null or malformed BaseUuid or CurrentUuid, a malformed optional id, or a failing
            // nested details translation ends up in this try's catch and is rethrown under the
            // service type's name.
            try
            {
                // new Guid throws on a null or badly formed string, so BaseUuid and CurrentUuid
                // must be present. The optional user, device type, parent and structure ids
                // are checked for null first.
                var businessEntity = new NhDevice
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null,
                    ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : (Guid?)null,
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null,
                    CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : (Guid?)null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    DeviceDetailsObject = service.Translate<NhDeviceDetails>(value.DeviceDetails),
                    DeviceTypeGuid = value.DeviceType1 != null ? new Guid(value.DeviceType1) : (Guid?)null,
                    Name = value.Name,
                    ParentGuid = value.Parent != null ? new Guid(value.Parent) : (Guid?)null,
                    ReadOnly = value.ReadOnly,
                    SerialNumber = value.SerialNumber,
                    StructureGuid = value.Structure != null ? new Guid(value.Structure) : (Guid?)null
                };

                // A date whose Specified flag is false comes back as null even though the service
                // field holds 0001-01-01, so a null date written by BusinessToService reads back
                // as null.
                return businessEntity;
            }
            catch (Exception e)
            {
                throw new
                    CommunicationTranslatorException(
                        $"Cannot translate {typeof(ServiceEndpoint)}",
                        e);
            }
        }

        #endregion Protected methods
    }
}
