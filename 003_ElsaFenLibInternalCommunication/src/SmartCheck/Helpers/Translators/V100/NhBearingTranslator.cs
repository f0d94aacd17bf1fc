/*
 * Converts bearing records in both directions between the business entity NhBearing and the
 * SmartCheck V100 service type BearingCacheType. On the service side, GUIDs travel as strings and
 * nullable dates as a value plus a Specified flag. The bearing fault frequencies travel as floats.
 * Each direction wraps any failure in a CommunicationTranslatorException that names the source
 * type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using BearingCacheType = ElsaFen.LibInternal.Communication.SmartCheckV100.BearingCacheType;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
  public class NhBearingTranslator : EntityMapperTranslator<NhBearing, BearingCacheType>
  {
    /// <summary>
    /// A nullable date becomes default(DateTime) with its Specified flag set to false. For example,
    /// a null ChangeDate goes out as DateTime.MinValue with ChangeDateSpecified false, and
    /// ServiceToBusiness turns it back into null. Optional user and manufacturer GUIDs become null
    /// strings. BaseUuid and CurrentUuid use the default hyphenated Guid string format.
    /// </summary>
    protected override BearingCacheType BusinessToService(IEntityTranslatorService service, NhBearing value)
    {
      try
      {
        // Simple properties
        var r = new BearingCacheType
        {
          Active = value.Active,
          BaseUuid = value.BaseUuid.ToString(),
          ChangeDate = value.ChangeDate ?? default(DateTime),
          ChangeDateSpecified = value.ChangeDate.HasValue,
          ChangeUser = value.ChangeUser?.ToString(),
          CreateDate = value.CreateDate ?? default(DateTime),
          CreateDateSpecified = value.CreateDate.HasValue,
          CreateUser = value.CreateUser?.ToString(),
          CurrentUuid = value.CurrentUuid.ToString(),
          BallSpinFrequency = (float)value.BallSpinFrequency,
          Comment = value.Comment,
          FundamentalTrainFrequency = (float)value.FundamentalTrainFrequency,
          InnerRaceFrequency = (float)value.InnerRaceFrequency,
          Manufacturer = value.BearingManufacturerGuid?.ToString(),
          Name = value.Name,
          OuterRaceFrequency = (float)value.OuterRaceFrequency,
          ReadOnly = value.ReadOnly,
        };

        return r;
      }
      catch (Exception e)
      {
        // Any exception raised while building the service object is rethrown with the original
        // kept as the inner exception. Callers therefore see one exception type whatever step
        // failed.
        throw new CommunicationTranslatorException($"Cannot translate {typeof(NhBearing)}", e);
      }
    }

    /// <summary>
    /// A null Manufacturer gives a null manufacturer, as the business side holds it as an optional
    /// GUID.
    /// </summary>
    protected override NhBearing ServiceToBusiness(IEntityTranslatorService service, BearingCacheType value)
    {
      // BaseUuid and CurrentUuid are parsed without null checks, so a null or malformed string
      // throws here. The Specified flags, not the date values, decide whether each date is kept or
      // becomes null.
      try
      {
        // Simple properties
        var r = new NhBearing
        {
          Active = value.Active,
          BaseUuid = new Guid(value.BaseUuid),
          ChangeDate = (value.ChangeDateSpecified) ? value.ChangeDate : (DateTime?)null,
          ChangeUser = (value.ChangeUser != null) ? new Guid(value.ChangeUser) : (Guid?)null,
          CreateDate = (value.CreateDateSpecified) ? value.CreateDate : (DateTime?)null,
          CreateUser = (value.CreateUser != null) ? new Guid(value.CreateUser) : (Guid?)null,
          CurrentUuid = new Guid(value.CurrentUuid),
          BallSpinFrequency = value.BallSpinFrequency,
          Comment = value.Comment,
          FundamentalTrainFrequency = value.FundamentalTrainFrequency,
          InnerRaceFrequency = value.InnerRaceFrequency,
          BearingManufacturerGuid = (value.Manufacturer != null) ? new Guid(value.Manufacturer) : (Guid?)null,
          Name = value.Name,
          OuterRaceFrequency = value.OuterRaceFrequency,
          ReadOnly = value.ReadOnly,
        };

        return r;
      }
      catch (Exception e)
      {
        // Guid parse failures from the initializer are caught here and wrapped, with the service
        // type named in the message.
        throw new CommunicationTranslatorException($"Cannot translate {typeof(BearingCacheType)}", e);
      }
    }
  }
}
