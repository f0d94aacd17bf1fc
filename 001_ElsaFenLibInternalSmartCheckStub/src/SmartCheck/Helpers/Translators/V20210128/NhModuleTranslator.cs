using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
	/// <summary>
	/// Maps a module with its audit dates and users, identifiers and optional details.
	/// </summary>
	public class NhModuleTranslator : EntityMapperTranslator<NhModule, ModuleType>
	{
		protected override ModuleType BusinessToService(IEntityTranslatorService service, NhModule value)
		{
			try
			{
				// A null date is sent as default(DateTime) with its Specified flag false. Null
				// user and device Guids become null strings, and the module Guid is sent as a
				// string.
				return new ModuleType
				{
					Attached = value.Attached,
					ChangeDate = value.ChangeDate ?? default(DateTime),
					ChangeDateSpecified = value.ChangeDate != null,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate ?? default(DateTime),
					CreateDateSpecified = value.CreateDate != null,
					CreateUser = value.CreateUser?.ToString(),
					CurrentUuid = value.CurrentUuid.ToString(),
					Device = value.DeviceGuid?.ToString(),
					ModuleDetails = value.ModuleDetailsObject == null ? null : service.Translate<ModuleDetailsXmlType>(value.ModuleDetailsObject),
					Name = value.Name,
					Removable = value.Removable,
					IsNew = value.IsNew,
					ReadOnly = value.ReadOnly
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhModule)), ex);
			}
		}

		protected override NhModule ServiceToBusiness(IEntityTranslatorService service, ModuleType value)
		{
			try
			{
				// A user or device string is parsed only when it is present. CurrentUuid is
				// parsed without a null check, so a missing or malformed value fails the whole
				// translation.
				return new NhModule
				{
					Attached = value.Attached,
					ChangeDate = value.ChangeDateSpecified ? (DateTime?)value.ChangeDate : null,
                    ChangeUser = value.ChangeUser != null ? (Guid?)new Guid(value.ChangeUser) : null,
                    CreateDate = value.CreateDateSpecified ? (DateTime?)value.CreateDate : null,
                    CreateUser = value.CreateUser != null ? (Guid?)new Guid(value.CreateUser) : null,
                    CurrentUuid = new Guid(value.CurrentUuid),
					DeviceGuid = value.Device != null ? new Guid(value.Device) : (Guid?)null,
					ModuleDetailsObject = value.ModuleDetails == null ? null : service.Translate<NhBusinessEntities.BusinessEntities.Details.Device.NhModuleDetails>(value.ModuleDetails),
					Name = value.Name,
					Removable = value.Removable,
					IsNew = value.IsNew,
                    ReadOnly = value.ReadOnly
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ModuleType)), ex);
			}
		}
	}
}
