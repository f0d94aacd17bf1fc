/*
 * Maps a logbook entry between the business entity and the V100 service type. Optional dates use a
 * value plus a Specified flag on the service side and nullable DateTime on the business side.
 * Identifiers travel as strings and are parsed back into Guid, and Level is cast between int and
 * uint. Errors are wrapped in CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using LibBusinessEntities = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using System;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
	public class NhLogbookTranslator
		: EntityMapperTranslator<LibBusinessEntities.NhLogbook, LogBookType>
	{
		#region Methodes
		protected override LogBookType BusinessToService(IEntityTranslatorService service, NhLogbook value)
		{
			try
			{
				// A null Level is sent as 0 and comes back from ServiceToBusiness as 0, not null.
				// A null date is sent as default DateTime with its Specified flag false.
				return new LogBookType
				{
					CreateDate = value.CreateDate ?? default,
					CreateDateSpecified = value.CreateDate.HasValue,
					CreateUser = value.CreateUser?.ToString(),
					ChangeDate = value.ChangeDate ?? default,
					ChangeDateSpecified = value.ChangeDate.HasValue,
					CurrentUuid = value.CurrentUuid.ToString(),
					Level = (uint)(value.Level ?? default),
					Message = value.Message,
					ReadOnly = value.ReadOnly
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(LibBusinessEntities.NhLogbook)}", ex);
			}
		}
		protected override LibBusinessEntities.NhLogbook ServiceToBusiness(IEntityTranslatorService service, LogBookType value)
		{
			try
			{
				// Dates whose Specified flag is false are restored as null. CreateUser is parsed
				// only when present, while CurrentUuid is always parsed, so a null or malformed
				// value throws into the catch.
				return new NhLogbook
				{
					CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null,
					CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : (Guid?)null,
					ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null,
					CurrentUuid = new Guid(value.CurrentUuid),
					Level = (int)value.Level,
					Message = value.Message,
					ReadOnly = value.ReadOnly
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(LogBookType)}", ex);
			}
		}
		#endregion
	}
}
