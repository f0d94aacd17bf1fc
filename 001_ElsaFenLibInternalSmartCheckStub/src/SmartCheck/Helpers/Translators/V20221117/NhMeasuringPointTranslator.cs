/*
 * Maps a measuring point between business entity and service type, carrying its active flag, name,
 * base and current Guids, and audit data. Nullable dates on the business side become a plain
 * DateTime plus a Specified flag on the service side. Nullable user Guids become strings that are
 * null when there is no user. The reverse mapping reads those flags and nulls back, so absent
 * values stay absent across a round trip.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
  public class NhMeasuringPointTranslator : EntityMapperTranslator<NhMeasuringPoint, MeasuringPointType>
  {
    protected override MeasuringPointType BusinessToService(
      IEntityTranslatorService service,
      NhMeasuringPoint value)
    {
      try
      {
        MeasuringPointType type = new MeasuringPointType()
        {
          Active = value.Active,
          BaseUuid = ((NhBaseUuidEntity) value).BaseUuid.ToString()
        };
        // One local holds ChangeDate and later CreateDate, and it is read twice for each date:
        // once for the value and once for the flag.
        DateTime? nullable = value.ChangeDate;
        // With no date, the service field gets default(DateTime), which is DateTime.MinValue, and
        // the flag is false. With a date, it gets that date and the flag is true.
        type.ChangeDate = nullable ?? new DateTime();
        nullable = value.ChangeDate;
        type.ChangeDateSpecified = nullable.HasValue;
        Guid? changeUser = value.ChangeUser;
        string changeUserText;
        // A missing user becomes a null string, not the empty string a nullable Guid would print,
        // because the reverse mapping checks for null only.
        if (!changeUser.HasValue)
        {
          changeUserText = null;
        }
        else
        {
          changeUser = value.ChangeUser;
          changeUserText = changeUser.ToString();
        }
        type.ChangeUser = changeUserText;
        nullable = value.CreateDate;
        type.CreateDate = nullable ?? new DateTime();
        nullable = value.CreateDate;
        type.CreateDateSpecified = nullable.HasValue;
        changeUser = value.CreateUser;
        string createUserText;
        if (!changeUser.HasValue)
        {
          createUserText = null;
        }
        else
        {
          changeUser = value.CreateUser;
          createUserText = changeUser.ToString();
        }
        type.CreateUser = createUserText;
        type.CurrentUuid = ((NhCurrentUuidEntity) value).CurrentUuid.ToString();
        type.Name = value.Name;
        return type;
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (NhMeasuringPoint)), ex);
      }
    }

    protected override NhMeasuringPoint ServiceToBusiness(
      IEntityTranslatorService service,
      MeasuringPointType value)
    {
      try
      {
        NhMeasuringPoint point = new NhMeasuringPoint()
        {
          Active = value.Active
        };
        ((NhBaseUuidEntity) point).BaseUuid = new Guid(value.BaseUuid);
        // When ChangeDateSpecified is false the ChangeDate value is ignored, so the MinValue
        // placeholder never becomes a real date.
        point.ChangeDate = value.ChangeDateSpecified ? new DateTime?(value.ChangeDate) : new DateTime?();
        // Only null means no user. Any other text, an empty string included, must parse as a Guid
        // or the translation fails.
        point.ChangeUser = value.ChangeUser == null ? new Guid?() : new Guid?(new Guid(value.ChangeUser));
        point.CreateDate = value.CreateDateSpecified ? new DateTime?(value.CreateDate) : new DateTime?();
        point.CreateUser = value.CreateUser == null ? new Guid?() : new Guid?(new Guid(value.CreateUser));
        ((NhCurrentUuidEntity) point).CurrentUuid = new Guid(value.CurrentUuid);
        point.Name = value.Name;
        return point;
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (MeasuringPointType)), ex);
      }
    }
  }
}
