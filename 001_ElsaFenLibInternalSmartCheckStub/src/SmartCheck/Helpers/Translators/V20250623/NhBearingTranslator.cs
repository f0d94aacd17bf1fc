/*
 * Maps a bearing between the business entity and the SmartCheck V20250623 bearing cache type. It
 * covers both identity Guids, the audit fields, the four characteristic frequencies, and the
 * comment, name and read-only flag. Guids travel as strings and nullable dates as a value plus a
 * Specified flag. The manufacturer is carried only as its Guid string, so neither direction calls
 * the translator service.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using System;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using EntityTranslatorService = ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
	public class NhBearingTranslator : EntityMapperTranslator<NhBearing, SmartCheckStub.SmartCheckV20250623.BearingCacheType>
	{
		/// <summary>
		/// BaseUuid and CurrentUuid are read through casts to NhBaseUuidEntity and
		/// NhCurrentUuidEntity. A null BearingManufacturerGuid is sent as a null Manufacturer
		/// string.
		/// </summary>
		protected override SmartCheckStub.SmartCheckV20250623.BearingCacheType BusinessToService(EntityTranslatorService service, NhBearing value)
		{
			try
			{
				return new SmartCheckStub.SmartCheckV20250623.BearingCacheType()
				{
					Active = value.Active,
					BaseUuid = ((NhBaseUuidEntity)value).BaseUuid.ToString(),
					ChangeDate = value.ChangeDate ?? default(DateTime),
					ChangeDateSpecified = value.ChangeDate != null,
					ChangeUser = value.ChangeUser != null ? ((Guid)value.ChangeUser).ToString() : null,
					CreateDate = value.CreateDate ?? default(DateTime),
					CreateDateSpecified = value.CreateDate != null,
					CreateUser = value.CreateUser != null ? ((Guid)value.CreateUser).ToString() : null,
					CurrentUuid = ((NhCurrentUuidEntity)value).CurrentUuid.ToString(),
				BallSpinFrequency = (float)value.BallSpinFrequency,
				Comment = value.Comment,
				FundamentalTrainFrequency = (float)value.FundamentalTrainFrequency,
				InnerRaceFrequency = (float)value.InnerRaceFrequency,
				Manufacturer = value.BearingManufacturerGuid != null ? ((Guid)value.BearingManufacturerGuid).ToString() : null,
					Name = value.Name,
					OuterRaceFrequency = (float)value.OuterRaceFrequency,
				ReadOnly = value.ReadOnly,
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhBearing)), ex);
			}
		}

		
		protected override NhBearing ServiceToBusiness(EntityTranslatorService service, SmartCheckStub.SmartCheckV20250623.BearingCacheType value)
		{
			try
			{
				// Only Active is set in the initializer, and the rest is assigned one by one
				// afterwards. If a parse fails partway through, the half-filled object is dropped
				// when the catch rethrows.
				NhBearing returnValue = new NhBearing()
				{
					Active = value.Active,
				};
				((NhBaseUuidEntity)returnValue).BaseUuid = new Guid(value.BaseUuid);
				returnValue.ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null;
				returnValue.ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : (Guid?)null;
				returnValue.CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null;
				returnValue.CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : (Guid?)null;
				((NhCurrentUuidEntity)returnValue).CurrentUuid = new Guid(value.CurrentUuid);
				// The frequencies are cast to float on the way out but are assigned here without a
				// cast.
				returnValue.BallSpinFrequency = value.BallSpinFrequency;
				returnValue.Comment = value.Comment;
				returnValue.FundamentalTrainFrequency = value.FundamentalTrainFrequency;
				returnValue.InnerRaceFrequency = value.InnerRaceFrequency;
				// BaseUuid and CurrentUuid above are parsed without null checks, while
				// Manufacturer, ChangeUser and CreateUser map null to a null Guid. A malformed
				// string in any of them throws and is wrapped below.
				returnValue.BearingManufacturerGuid = value.Manufacturer != null ? new Guid(value.Manufacturer) : (Guid?)null;
				returnValue.Name = value.Name;
				returnValue.OuterRaceFrequency = value.OuterRaceFrequency;
				returnValue.ReadOnly = value.ReadOnly;
				return returnValue;
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckStub.SmartCheckV20250623.BearingCacheType)), ex);
			}
		}
	}
}
