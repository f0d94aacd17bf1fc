/*
 * Converts a device between the business entity NhDevice and the SmartCheckV20210128 wire type
 * DeviceType, in both directions, by overriding the two methods of the EntityMapperTranslator
 * base. Guids travel as text, optional dates as a value plus a Specified flag, and nullable Guids
 * as null strings, so each direction undoes the other. Nested device details are handed to the
 * translator service passed in. Any exception in either direction is rethrown as a
 * CommunicationTranslatorException naming the source type.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using System;
using EntityMapperTranslator = ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhDevice, ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128.DeviceType>;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
  public class NhDeviceTranslator : EntityMapperTranslator
  {
    /// <summary>
    /// Builds the wire object field by field; a null value fails at its first read of Active and
    /// ends up wrapped by the catch below.
    /// </summary>
    protected override DeviceType BusinessToService(
      IEntityTranslatorService service,
      NhDevice value)
    {
      try
      {
        DeviceType deviceType = new DeviceType()
        {
          Active = value.Active
        };
        // BaseUuid is read through the NhBaseUuidEntity base type and sent as 36-character
        // hyphenated text, e.g. "3f2504e0-4f89-11d3-9a0c-0305e82c3301", which new Guid parses
        // again on the way back.
        Guid uuid = ((NhBusinessEntities.BusinessEntities.Base.NhBaseUuidEntity) value).BaseUuid;
        deviceType.BaseUuid = uuid.ToString();
        DateTime? optionalDate = value.ChangeDate;
        // A missing ChangeDate becomes DateTime's default (0001-01-01) and the Specified flag set
        // next is false, so the receiver must test ChangeDateSpecified rather than the date
        // itself.
        deviceType.ChangeDate = optionalDate.GetValueOrDefault();
        optionalDate = value.ChangeDate;
        deviceType.ChangeDateSpecified = optionalDate.HasValue;
        Guid? optionalGuid = value.ChangeUser;
        // A null ChangeUser yields null text rather than some placeholder, and ServiceToBusiness
        // maps null text back to null.
        deviceType.ChangeUser = optionalGuid?.ToString();
        optionalDate = value.CreateDate;
        deviceType.CreateDate = optionalDate.GetValueOrDefault();
        optionalDate = value.CreateDate;
        deviceType.CreateDateSpecified = optionalDate.HasValue;
        optionalGuid = value.CreateUser;
        string createUserText;
        // Same null-to-null rule as ChangeUser, written as an explicit branch.
        if (!optionalGuid.HasValue)
        {
          createUserText = null;
        }
        else
        {
          optionalGuid = value.CreateUser;
          createUserText = optionalGuid.ToString();
        }
        deviceType.CreateUser = createUserText;
        uuid = ((NhBusinessEntities.BusinessEntities.Base.NhCurrentUuidEntity) value).CurrentUuid;
        deviceType.CurrentUuid = uuid.ToString();
        // Device details are converted by the service passed in; an exception it throws is wrapped
        // by the catch below like any other.
        deviceType.DeviceDetails = service.Translate<DeviceDetailsXmlType>(value.DeviceDetailsObject);
        optionalGuid = value.DeviceTypeGuid;
        // DeviceTypeGuid and StructureGuid are nullable; like Parent and the user fields, a
        // missing value is sent as null.
        deviceType.DeviceType1 = optionalGuid?.ToString();
        deviceType.Name = value.Name;
        optionalGuid = value.ParentGuid;
        string parentText;
        if (!optionalGuid.HasValue)
        {
          parentText = null;
        }
        else
        {
          optionalGuid = value.ParentGuid;
          parentText = optionalGuid.ToString();
        }
        deviceType.Parent = parentText;
        deviceType.ReadOnly = value.ReadOnly;
        deviceType.SerialNumber = value.SerialNumber;
        optionalGuid = value.StructureGuid;
        deviceType.Structure = optionalGuid?.ToString();
        return deviceType;
      }
      catch (Exception ex)
      {
        // The original exception is kept as the inner exception, and the message names the full
        // type, e.g. "Cannot translate
        // ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhDevice".
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (NhDevice)), ex);
      }
    }

    /// <summary>
    /// Reverses BusinessToService; BaseUuid and CurrentUuid must hold Guid text, and DeviceType1
    /// and Structure Guid text or null, or the Guid constructor throws and the whole record fails.
    /// </summary>
    protected override NhDevice ServiceToBusiness(
      IEntityTranslatorService service,
      DeviceType value)
    {
      try
      {
        // Fields are set in the same order as in BusinessToService; the first Guid parse that
        // throws aborts the record before any later field is read.
        NhDevice nhDevice = new NhDevice()
        {
          Active = value.Active
        };
        ((NhBusinessEntities.BusinessEntities.Base.NhBaseUuidEntity) nhDevice).BaseUuid = new Guid(value.BaseUuid);
        DateTime? noDate;
        DateTime? changeDate;
        // The flag decides, not the date: Specified false gives null even if ChangeDate holds a
        // real value, and true with a default date gives 0001-01-01.
        if (!value.ChangeDateSpecified)
        {
          noDate = new DateTime?();
          changeDate = noDate;
        }
        else
          changeDate = new DateTime?(value.ChangeDate);
        nhDevice.ChangeDate = changeDate;
        Guid? parsedGuid;
        Guid? changeUser;
        // Null text means no user; any non-null string must parse as a Guid or the whole record
        // fails.
        if (value.ChangeUser != null)
        {
          parsedGuid = new Guid?(new Guid(value.ChangeUser));
          changeUser = parsedGuid;
        }
        else
          changeUser = new Guid?();
        nhDevice.ChangeUser = changeUser;
        DateTime? createDate;
        if (!value.CreateDateSpecified)
        {
          noDate = new DateTime?();
          createDate = noDate;
        }
        else
          createDate = new DateTime?(value.CreateDate);
        nhDevice.CreateDate = createDate;
        Guid? createUser;
        if (value.CreateUser != null)
        {
          parsedGuid = new Guid?(new Guid(value.CreateUser));
          createUser = parsedGuid;
        }
        else
          createUser = new Guid?();
        nhDevice.CreateUser = createUser;
        ((NhBusinessEntities.BusinessEntities.Base.NhCurrentUuidEntity) nhDevice).CurrentUuid = new Guid(value.CurrentUuid);
        nhDevice.DeviceDetailsObject = service.Translate<NhDeviceDetails>(value.DeviceDetails);
        nhDevice.DeviceTypeGuid = value.DeviceType1 != null ? new Guid?(new Guid(value.DeviceType1)) : null;
        nhDevice.Name = value.Name;
        Guid? parentGuid;
        if (value.Parent != null)
        {
          parsedGuid = new Guid?(new Guid(value.Parent));
          parentGuid = parsedGuid;
        }
        else
          parentGuid = new Guid?();
        nhDevice.ParentGuid = parentGuid;
        nhDevice.ReadOnly = value.ReadOnly;
        nhDevice.SerialNumber = value.SerialNumber;
        nhDevice.StructureGuid = value.Structure != null ? new Guid?(new Guid(value.Structure)) : null;
        return nhDevice;
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (DeviceType)), ex);
      }
    }
  }
}
