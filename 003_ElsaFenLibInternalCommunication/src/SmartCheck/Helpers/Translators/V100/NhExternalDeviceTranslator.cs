using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.Basics.Exceptions;
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
	/// <summary>
	/// Maps an attached external device. Unlike NhDevice, both ChangeUser and CreateUser are always
	/// converted on the way out, a missing one to an empty string; on the way in, an empty or null
	/// one reads back as null.
	/// </summary>
	public class NhExternalDeviceTranslator : EntityMapperTranslator<NhExternalDevice,ExternalDeviceType>
	{
		///<inheritdoc/>
		protected override ExternalDeviceType BusinessToService(IEntityTranslatorService service, NhExternalDevice value)
		{
			// ConfigVersionCounter is cast to ushort, which does not throw outside a checked
			// context. For example, 65536 becomes 0 and -1 becomes 65535.
			try
			{
				// A null ConfigVersionCounter is sent as 0 with OutputConfigVersionSpecified set
				// to false.
				return new ExternalDeviceType()
				{ 
					Active = value.Active,
					BaseUuid = value.BaseUuid.ToString(),
					ChangeDate = value.ChangeDate ?? default(System.DateTime),
					ChangeDateSpecified = value.ChangeDate != null,
					ChangeUser = value.ChangeUser.ToString(),
					CreateDate = value.CreateDate ?? default(System.DateTime),
					CreateDateSpecified = value.CreateDate != null,
					CreateUser = value.CreateUser.ToString(),
					CurrentUuid = value.CurrentUuid.ToString(),
					Device = value.DeviceGuid.ToString(),
					ExternalDeviceDetails = service.Translate<global::ElsaFen.LibInternal.Communication.SmartCheckV100.ExternalDeviceDetailsXmlType>(value.ExternalDeviceDetailsObject),
					Name = value.Name,
					OutputConfigVersion = (ushort)(value.ConfigVersionCounter ?? 0),
					OutputConfigVersionSpecified = value.ConfigVersionCounter != null,
					VersionRegister = value.VersionRegister,
				};
			}
			catch(Exception e)
			{
				// Wraps any failure with the NhExternalDevice name and keeps the cause.
				throw new CommunicationTranslatorException(
					string.Format("Cannot translate {0}", typeof(NhExternalDevice)),
					e);
			}
		}
	
		///<inheritdoc/>
		protected override NhExternalDevice ServiceToBusiness(IEntityTranslatorService service, ExternalDeviceType value) 
		{
			// The Guid constructor throws on a null or badly formed BaseUuid or CurrentUuid string.
			// An empty or null ChangeUser, CreateUser or Device, as written for a missing one,
			// becomes null.
			try
			{
				// The ConfigVersionCounter expression parses as a conditional whose false branch
				// is the pattern test on a null ushort?. That test is false, so it yields null. As
				// a result, a specified version gives its ushort widened to int, and an
				// unspecified one gives null.
				return new NhExternalDevice()
				{ 
					Active = value.Active,
					BaseUuid = new System.Guid(value.BaseUuid),
					ChangeDate = value.ChangeDateSpecified ?  (System.DateTime?)value.ChangeDate : default(System.DateTime?),
					ChangeUser = string.IsNullOrEmpty(value.ChangeUser) ? default(System.Guid?) : new System.Guid(value.ChangeUser),
					CreateDate = value.CreateDateSpecified ?  (System.DateTime?)value.CreateDate : default(System.DateTime?),
					CreateUser = string.IsNullOrEmpty(value.CreateUser) ? default(System.Guid?) : new System.Guid(value.CreateUser),
					CurrentUuid = new System.Guid(value.CurrentUuid),
					DeviceGuid = string.IsNullOrEmpty(value.Device) ? default(System.Guid?) : new System.Guid(value.Device),
					ExternalDeviceDetailsObject = service.Translate<global::ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.NhExternalDeviceDetails>(value.ExternalDeviceDetails),
					Name = value.Name,
					ConfigVersionCounter = value.OutputConfigVersionSpecified ? (ushort?)value.OutputConfigVersion : default(ushort?) is ushort x ? (int?)x : null,
					VersionRegister = value.VersionRegister,
				};
			}
			catch(Exception e)
			{
				// The message names ExternalDeviceType, the side that was being read.
				throw new CommunicationTranslatorException(
					string.Format("Cannot translate {0}", typeof(ExternalDeviceType)),
					e);
			}
		}	
	}/*End of class NhExternalDeviceTranslator*/
}/*End of namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100*/
