/*
 * Maps a bearing manufacturer between the business entity and the SmartCheck V20250623 service
 * type. Nullable dates become a value plus a Specified flag, and nullable user Guids become
 * strings. CurrentUuid is reached through the NhCurrentUuidEntity cast and must be present on the
 * service side, since it is parsed without a null check.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using System;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using EntityTranslatorService = ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
	public class NhBearingManufacturerTranslator : EntityMapperTranslator<NhBearingManufacturer, SmartCheckStub.SmartCheckV20250623.BearingManufacturerType>
	{
		protected override SmartCheckStub.SmartCheckV20250623.BearingManufacturerType BusinessToService(EntityTranslatorService service, NhBearingManufacturer value)
		{
			try
			{
				// A null ChangeDate is sent as default(DateTime) with ChangeDateSpecified false.
				// ServiceToBusiness reads the flag rather than the value, so the null comes back
				// on a round trip. The CreateDate pair works the same way.
				return new SmartCheckStub.SmartCheckV20250623.BearingManufacturerType()
				{
				Active = value.Active,
					ChangeDate = value.ChangeDate ?? default(DateTime),
					ChangeDateSpecified = value.ChangeDate != null,
					ChangeUser = value.ChangeUser != null ? ((Guid)value.ChangeUser).ToString() : null,
					CreateDate = value.CreateDate ?? default(DateTime),
					CreateDateSpecified = value.CreateDate != null,
					CreateUser = value.CreateUser != null ? ((Guid)value.CreateUser).ToString() : null,
					CurrentUuid = ((NhCurrentUuidEntity)value).CurrentUuid.ToString(),
					Name = value.Name,
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhBearingManufacturer)), ex);
			}
		}

		
		protected override NhBearingManufacturer ServiceToBusiness(EntityTranslatorService service, SmartCheckStub.SmartCheckV20250623.BearingManufacturerType value)
		{
			try
			{
				// Every Guid string here is parsed with new Guid, which throws for a malformed
				// value. Only CurrentUuid has no null check, so a missing one fails too, and the
				// catch wraps either case as a translator exception for the service type.
				NhBearingManufacturer returnValue = new NhBearingManufacturer()
				{
					Active = value.Active,
					ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null,
					ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : (Guid?)null,
					CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null,
					CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : (Guid?)null,
				};
				((NhCurrentUuidEntity)returnValue).CurrentUuid = new Guid(value.CurrentUuid);
				returnValue.Name = value.Name;
				return returnValue;
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckStub.SmartCheckV20250623.BearingManufacturerType)), ex);
			}
		}
	}
}
