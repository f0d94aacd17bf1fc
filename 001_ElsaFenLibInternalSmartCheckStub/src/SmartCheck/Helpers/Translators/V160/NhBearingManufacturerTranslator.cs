/*
 * Maps bearing manufacturer records between the business entity and the V160 service type, turning
 * nullable dates into a value plus a Specified flag and nullable Guids into strings or null. The
 * reverse rebuilds the nullables from those flags and strings. Both directions wrap any failure in
 * a CommunicationTranslatorException naming the source type.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
  public class NhBearingManufacturerTranslator : ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhBearingManufacturer, ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.BearingManufacturerType>
  {
    protected override ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.BearingManufacturerType BusinessToService(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhBearingManufacturer value)
    {
      try
      {
        // An absent date goes out as DateTime.MinValue with its Specified flag false, so a
        // receiver must check the flag rather than the date; user Guids go out in the 36-character
        // hyphenated form, or as null when absent.
        return new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.BearingManufacturerType()
        {
          Active = value.Active,
          ChangeDate = value.ChangeDate.GetValueOrDefault(),
          ChangeDateSpecified = value.ChangeDate.HasValue,
          ChangeUser = value.ChangeUser.HasValue ? value.ChangeUser.ToString() : null,
          CreateDate = value.CreateDate.GetValueOrDefault(),
          CreateDateSpecified = value.CreateDate.HasValue,
          CreateUser = value.CreateUser.HasValue ? value.CreateUser.ToString() : null,
          CurrentUuid = ((ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base.NhCurrentUuidEntity) value).CurrentUuid.ToString(),
          Name = value.Name
        };
      }
      catch (System.Exception ex)
      {
        // The original exception stays as InnerException; a null value ends up here as a wrapped
        // NullReferenceException.
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhBearingManufacturer)), ex);
      }
    }

    protected override ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhBearingManufacturer ServiceToBusiness(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.BearingManufacturerType value)
    {
      try
      {
        // Dates are read only when their Specified flag is set, so any date sent with a false flag
        // is ignored. A user string that is not a parsable Guid throws FormatException, and a null
        // CurrentUuid throws ArgumentNullException; the catch below rewraps both.
        return new ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhBearingManufacturer()
        {
          Active = value.Active,
          ChangeDate = value.ChangeDateSpecified ? new System.DateTime?(value.ChangeDate) : new System.DateTime?(),
          ChangeUser = value.ChangeUser != null ? new System.Guid?(new System.Guid(value.ChangeUser)) : new System.Guid?(),
          CreateDate = value.CreateDateSpecified ? new System.DateTime?(value.CreateDate) : new System.DateTime?(),
          CreateUser = value.CreateUser != null ? new System.Guid?(new System.Guid(value.CreateUser)) : new System.Guid?(),
          CurrentUuid = new System.Guid(value.CurrentUuid),
          Name = value.Name
        };
      }
      catch (System.Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.BearingManufacturerType)), ex);
      }
    }
  }
}
