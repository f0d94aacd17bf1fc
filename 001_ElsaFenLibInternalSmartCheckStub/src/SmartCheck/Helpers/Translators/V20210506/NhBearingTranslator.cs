/*
 * Converts a bearing between the business entity NhBearing and the
 * SmartCheckV20210506.BearingCacheType service type, in both directions, through the two overrides
 * of EntityMapperTranslator. Guids travel as strings, and nullable dates travel as a value plus a
 * Specified flag. The four frequencies are cast to Single on the way out. Any failure inside
 * either direction is rethrown as CommunicationTranslatorException, with the original as the inner
 * exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506 {
    public class NhBearingTranslator : EntityMapperTranslator<NhBearing, SmartCheckV20210506.BearingCacheType>
    {
		protected override SmartCheckV20210506.BearingCacheType BusinessToService(IEntityTranslatorService service, NhBearing value)
		{
			try
			{
				// A missing ChangeDate or CreateDate becomes DateTime.MinValue with its Specified
				// flag false, so ServiceToBusiness can turn it back into null. Nullable user and
				// manufacturer Guids become null strings instead.
				var result = new SmartCheckV20210506.BearingCacheType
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
					BallSpinFrequency = (Single)value.BallSpinFrequency,
					Comment = value.Comment,
					FundamentalTrainFrequency = (Single)value.FundamentalTrainFrequency,
					InnerRaceFrequency = (Single)value.InnerRaceFrequency,
					Manufacturer = value.BearingManufacturerGuid?.ToString(),
					Name = value.Name,
					OuterRaceFrequency = (Single)value.OuterRaceFrequency,
					ReadOnly = value.ReadOnly
				};

                return result;
			}
			catch (Exception ex)
			{
				// Wrapping gives the caller one exception type to handle, while the inner
				// exception still holds the real cause. For example, a null value fails at its
				// first property read with a NullReferenceException.
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhBearing)}", ex);
			}
        }

		protected override NhBearing ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20210506.BearingCacheType value)
		{
			try
			{
				// Manufacturer, like ChangeUser and CreateUser, maps to null when missing.
				// BaseUuid and CurrentUuid must also be valid Guid strings.
				var result = new NhBearing
				{
					Active = value.Active,
					BaseUuid = new Guid(value.BaseUuid),
					ChangeDate = value.ChangeDateSpecified ? (DateTime?)value.ChangeDate : null,
					ChangeUser = value.ChangeUser != null ? (Guid?)new Guid(value.ChangeUser) : null,
					CreateDate = value.CreateDateSpecified ? (DateTime?)value.CreateDate : null,
					CreateUser = value.CreateUser != null ? (Guid?)new Guid(value.CreateUser) : null,
					CurrentUuid = new Guid(value.CurrentUuid),
					BallSpinFrequency = value.BallSpinFrequency,
					Comment = value.Comment,
					FundamentalTrainFrequency = value.FundamentalTrainFrequency,
					InnerRaceFrequency = value.InnerRaceFrequency,
					BearingManufacturerGuid = value.Manufacturer != null ? (Guid?)new Guid(value.Manufacturer) : null,
					Name = value.Name,
					OuterRaceFrequency = value.OuterRaceFrequency,
					ReadOnly = value.ReadOnly
                };

                return result;
			}
			catch (Exception ex)
			{
				// A FormatException from an unparsable Guid string, or an ArgumentNullException
				// from a null BaseUuid or CurrentUuid, ends up here as the inner exception.
				throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckV20210506.BearingCacheType)}", ex);
			}
        }
    }
}
