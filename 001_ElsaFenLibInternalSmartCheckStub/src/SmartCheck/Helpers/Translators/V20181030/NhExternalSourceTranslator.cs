/*
 * Converts an external source record between the business entity and its XML service type. Guids
 * travel as strings, and nullable dates travel as a value plus a Specified flag. The nested
 * details object is translated through the service, which uses the translator registered for that
 * type pair. Any error in either direction is rethrown as a CommunicationTranslatorException
 * naming the type being translated, with the original error kept as the inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
  public class NhExternalSourceTranslator : EntityMapperTranslator<NhExternalSource, ExternalSourceType>
  {
    protected override ExternalSourceType BusinessToService(IEntityTranslatorService service, NhExternalSource value)
    {
      try
      {
        // ExternalDeviceGuid and UnitGuid are nullable. A missing value gives null here,
        // which ServiceToBusiness maps back to a missing value.
        return new ExternalSourceType()
        {
          Active = value.Active,
          BaseUuid = value.BaseUuid.ToString(),
          ChangeDate = value.ChangeDate.GetValueOrDefault(),
          ChangeDateSpecified = value.ChangeDate.HasValue,
          ChangeUser = value.ChangeUser?.ToString(),
          CreateDate = value.CreateDate.GetValueOrDefault(),
          CreateDateSpecified = value.CreateDate.HasValue,
          CreateUser = value.CreateUser?.ToString(),
          CurrentUuid = value.CurrentUuid.ToString(),
          ExternalDevice = value.ExternalDeviceGuid?.ToString(),
          ExternalSourceDetails = value.ExternalSourceDetailsObject == null ? (ExternalSourceDetailsXmlType) null : service.Translate<ExternalSourceDetailsXmlType>(value.ExternalSourceDetailsObject),
          InputUnit = value.UnitGuid?.ToString(),
          Name = value.Name
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (NhExternalSource)), ex);
      }
    }

    /// <summary>
    /// BaseUuid and CurrentUuid are required; ExternalDevice and InputUnit may be null. A null or malformed string
    /// throws in the Guid constructor, and the catch below wraps that error.
    /// </summary>
    protected override NhExternalSource ServiceToBusiness(IEntityTranslatorService service, ExternalSourceType value)
    {
      try
      {
        return new NhExternalSource()
        {
          Active = value.Active,
          BaseUuid = new Guid(value.BaseUuid),
          ChangeDate = value.ChangeDateSpecified ? new DateTime?(value.ChangeDate) : new DateTime?(),
          ChangeUser = value.ChangeUser == null ? new Guid?() : new Guid?(new Guid(value.ChangeUser)),
          CreateDate = value.CreateDateSpecified ? new DateTime?(value.CreateDate) : new DateTime?(),
          CreateUser = value.CreateUser == null ? new Guid?() : new Guid?(new Guid(value.CreateUser)),
          CurrentUuid = new Guid(value.CurrentUuid),
          ExternalDeviceGuid = value.ExternalDevice == null ? new Guid?() : new Guid?(new Guid(value.ExternalDevice)),
          ExternalSourceDetailsObject = value.ExternalSourceDetails == null ? (NhExternalSourceDetails) null : service.Translate<NhExternalSourceDetails>(value.ExternalSourceDetails),
          UnitGuid = value.InputUnit == null ? new Guid?() : new Guid?(new Guid(value.InputUnit)),
          Name = value.Name
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (ExternalSourceType)), ex);
      }
    }
  }
}
