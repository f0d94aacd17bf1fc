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
        Guid baseUuid = ((NhBusinessEntities.BusinessEntities.Base.NhBaseUuidEntity) value).BaseUuid;
        deviceType.BaseUuid = baseUuid.ToString();
        DateTime? changeDate = value.ChangeDate;
        // A null ChangeDate goes out as DateTime.MinValue; the Specified flag on the next step is
        // what tells the contract to leave the field out.
        deviceType.ChangeDate = changeDate.GetValueOrDefault();
        changeDate = value.ChangeDate;
        deviceType.ChangeDateSpecified = changeDate.HasValue;
        DeviceType service1 = deviceType;
        Guid? changeUser = value.ChangeUser;
        // A missing change user is sent as a null string rather than an empty Guid text.
        string str1 = changeUser?.ToString();
        service1.ChangeUser = str1;
        changeDate = value.CreateDate;
        deviceType.CreateDate = changeDate.GetValueOrDefault();
        changeDate = value.CreateDate;
        deviceType.CreateDateSpecified = changeDate.HasValue;
        changeUser = value.CreateUser;
        DeviceType deviceType2 = deviceType;
        string str2;
        if (!changeUser.HasValue)
        {
          str2 = (string) null;
        }
        else
        {
          changeUser = value.CreateUser;
          str2 = changeUser.ToString();
        }
        deviceType2.CreateUser = str2;
        baseUuid = ((NhBusinessEntities.BusinessEntities.Base.NhCurrentUuidEntity) value).CurrentUuid;
        deviceType.CurrentUuid = baseUuid.ToString();
        // Device details go through the shared translation service, so their conversion rules live
        // in whichever translator is registered for them.
        deviceType.DeviceDetails = service.Translate<DeviceDetailsXmlType>((object) value.DeviceDetailsObject);
        changeUser = value.DeviceTypeGuid;
        // DeviceTypeGuid and StructureGuid are nullable; like Parent and the user fields, a
        // missing value is sent as null.
        deviceType.DeviceType1 = changeUser?.ToString();
        deviceType.Name = value.Name;
        changeUser = value.ParentGuid;
        DeviceType deviceType3 = deviceType;
        string str3;
        if (!changeUser.HasValue)
        {
          str3 = (string) null;
        }
        else
        {
          changeUser = value.ParentGuid;
          str3 = changeUser.ToString();
        }
        deviceType3.Parent = str3;
        deviceType.ReadOnly = value.ReadOnly;
        deviceType.SerialNumber = value.SerialNumber;
        changeUser = value.StructureGuid;
        deviceType.Structure = changeUser?.ToString();
        return deviceType;
      }
      catch (Exception ex)
      {
        // Every failure, including a null value or a nested translation error, is rethrown as one
        // translation exception naming NhDevice, with the cause kept as the inner exception.
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", (object) typeof (NhDevice)), ex);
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
        NhDevice nhDevice1 = new NhDevice()
        {
          Active = value.Active
        };
        ((NhBusinessEntities.BusinessEntities.Base.NhBaseUuidEntity) nhDevice1).BaseUuid = new Guid(value.BaseUuid);
        NhDevice nhDevice2 = nhDevice1;
        DateTime? nullable1;
        DateTime? nullable2;
        // Only the Specified flag decides whether the date counts; a ChangeDate sent without the
        // flag is dropped to null.
        if (!value.ChangeDateSpecified)
        {
          nullable1 = new DateTime?();
          nullable2 = nullable1;
        }
        else
          nullable2 = new DateTime?(value.ChangeDate);
        nhDevice2.ChangeDate = nullable2;
        NhDevice nhDevice3 = nhDevice1;
        Guid? nullable3;
        Guid? nullable4;
        // Null user or parent text maps to a null Guid, but an empty string still goes to the Guid
        // constructor and fails.
        if (value.ChangeUser != null)
        {
          nullable3 = new Guid?(new Guid(value.ChangeUser));
          nullable4 = nullable3;
        }
        else
          nullable4 = new Guid?();
        nhDevice3.ChangeUser = nullable4;
        NhDevice nhDevice4 = nhDevice1;
        DateTime? nullable5;
        if (!value.CreateDateSpecified)
        {
          nullable1 = new DateTime?();
          nullable5 = nullable1;
        }
        else
          nullable5 = new DateTime?(value.CreateDate);
        nhDevice4.CreateDate = nullable5;
        NhDevice nhDevice5 = nhDevice1;
        Guid? nullable6;
        if (value.CreateUser != null)
        {
          nullable3 = new Guid?(new Guid(value.CreateUser));
          nullable6 = nullable3;
        }
        else
          nullable6 = new Guid?();
        nhDevice5.CreateUser = nullable6;
        ((NhBusinessEntities.BusinessEntities.Base.NhCurrentUuidEntity) nhDevice1).CurrentUuid = new Guid(value.CurrentUuid);
        nhDevice1.DeviceDetailsObject = service.Translate<NhDeviceDetails>((object) value.DeviceDetails);
        nhDevice1.DeviceTypeGuid = value.DeviceType1 != null ? new Guid?(new Guid(value.DeviceType1)) : null;
        nhDevice1.Name = value.Name;
        NhDevice nhDevice6 = nhDevice1;
        Guid? nullable7;
        if (value.Parent != null)
        {
          nullable3 = new Guid?(new Guid(value.Parent));
          nullable7 = nullable3;
        }
        else
          nullable7 = new Guid?();
        nhDevice6.ParentGuid = nullable7;
        nhDevice1.ReadOnly = value.ReadOnly;
        nhDevice1.SerialNumber = value.SerialNumber;
        nhDevice1.StructureGuid = value.Structure != null ? new Guid?(new Guid(value.Structure)) : null;
        return nhDevice1;
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", (object) typeof (DeviceType)), ex);
      }
    }
  }
}
