/*
 * Converts the NH business entities for external devices, outputs and sources, and their detail
 * objects, to and from the SmartCheck V20150930 service types, with one translator class per pair.
 * Each class overrides BusinessToService and ServiceToBusiness of EntityMapperTranslator. Nested
 * objects, enums and the Mitsubishi source item are handed to the passed service's Translate
 * rather than mapped inline. A nullable business value maps to a service value plus a paired
 * Specified flag, and Guids travel as strings. Any exception while mapping is rethrown as
 * CommunicationTranslatorException naming the input type, with the original kept as inner
 * exception.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
	using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
	using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
	using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
	using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
	using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
	using BusinessEntities = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
	using System;

	/// <summary>
	/// Maps a device record, including its details object and the output configuration counter.
	/// </summary>
	public class NhExternalDeviceTranslator : EntityMapperTranslator<NhExternalDevice, SmartCheckV20150930.ExternalDeviceType>
	{
		/// <summary>
		/// ChangeUser, CreateUser and DeviceGuid are nullable Guids turned into strings with plain
		/// ToString rather than ?.ToString, so a missing value is sent as an empty string instead
		/// of null. ServiceToBusiness maps an empty string back to null, so the round trip still
		/// holds.
		/// </summary>
		protected override SmartCheckV20150930.ExternalDeviceType BusinessToService(
			Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhExternalDevice value)
		{
			try
			{
				// Each date is sent as its value plus a Specified flag, with DateTime.MinValue
				// written when it is absent. ConfigVersionCounter is an int? narrowed to ushort,
				// so only 0 to 65535 carry over as they are. A null counter is sent as 0 with
				// OutputConfigVersionSpecified false.
				return new SmartCheckV20150930.ExternalDeviceType
				{
					Active = value.Active,
					BaseUuid = value.BaseUuid.ToString(),
					ChangeDate = value.ChangeDate ?? default(DateTime),
					ChangeDateSpecified = value.ChangeDate.HasValue,
					ChangeUser = value.ChangeUser.ToString(),
					CreateDate = value.CreateDate ?? default(DateTime),
					CreateDateSpecified = value.CreateDate.HasValue,
					CreateUser = value.CreateUser.ToString(),
					CurrentUuid = value.CurrentUuid.ToString(),
					Device = value.DeviceGuid.ToString(),
					ExternalDeviceDetails = service.Translate<SmartCheckV20150930.ExternalDeviceDetailsXmlType>(value.ExternalDeviceDetailsObject),
					Name = value.Name,
					OutputConfigVersion = (ushort)(value.ConfigVersionCounter ?? default(Int32)),
					OutputConfigVersionSpecified = value.ConfigVersionCounter.HasValue,
					VersionRegister = value.VersionRegister,
				};
			}
			catch (Exception ex)
			{
				// The message names the business type, the input of this direction, and the inner
				// exception keeps the cause.
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhExternalDevice)}", ex);
			}
		}

		protected override BusinessEntities.NhExternalDevice ServiceToBusiness(
			Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, SmartCheckV20150930.ExternalDeviceType value)
		{
			// Every Guid field except the users and the device is parsed with new Guid, so a null or
			// malformed string throws and is reported as a translation error for the whole record.
			try
			{
				// The Specified flags decide whether dates and the version counter are set or left
				// null. For example, a counter of 0 with its flag false reads back as null, not 0.
				return new NhExternalDevice
				{
					Active = value.Active,

					BaseUuid = new Guid(value.BaseUuid),
					ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null,
					ChangeUser = string.IsNullOrEmpty(value.ChangeUser) ? (Guid?)null : new Guid(value.ChangeUser),
					CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null,
					CreateUser = string.IsNullOrEmpty(value.CreateUser) ? (Guid?)null : new Guid(value.CreateUser),
					CurrentUuid = new Guid(value.CurrentUuid),
					DeviceGuid = string.IsNullOrEmpty(value.Device) ? (Guid?)null : new Guid(value.Device),
					ExternalDeviceDetailsObject = service.Translate<NhExternalDeviceDetails>(value.ExternalDeviceDetails),
					Name = value.Name,
					ConfigVersionCounter = value.OutputConfigVersionSpecified ? value.OutputConfigVersion : (ushort?)null,
					VersionRegister = value.VersionRegister,
				};
			}
			catch (Exception ex)
			{
				// A FormatException or ArgumentNullException from new Guid on a bad or missing
				// uuid string ends here, wrapped under the service type name.
				throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckV20150930.ExternalDeviceType)}", ex);
			}
		}
	}

	/// <summary>
	/// Maps the output details: the optional OutputType enum and UpdateInterval, which passes
	/// through unchanged.
	/// </summary>
	public class NhExternalOutputDetailsTranslator : EntityMapperTranslator<NhExternalOutputDetails, SmartCheckV20150930.ExternalOutputDetailsXmlType>
	{
		protected override SmartCheckV20150930.ExternalOutputDetailsXmlType BusinessToService(
			Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhExternalOutputDetails value)
		{
			try
			{
				// A null OutputType skips the enum translation and sends the enum's default with
				// OutputTypeSpecified false, so only the flag tells that the value was absent.
				return new SmartCheckV20150930.ExternalOutputDetailsXmlType
				{
					OutputType = value.OutputType != null ? service.Translate<SmartCheckV20150930.OutputTypeType>(value.OutputType) : default(SmartCheckV20150930.OutputTypeType),
					OutputTypeSpecified = value.OutputType != null,
					UpdateInterval = value.UpdateInterval
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhExternalOutputDetails)}", ex);
			}
		}

		protected override NhExternalOutputDetails ServiceToBusiness(
			Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, SmartCheckV20150930.ExternalOutputDetailsXmlType value)
		{
			try
			{
				// The enum is translated only when OutputTypeSpecified is true. Otherwise
				// OutputType stays null, whatever value the service field holds.
				return new NhExternalOutputDetails
				{
					OutputType = value.OutputTypeSpecified ? service.Translate<Basics.Enumerations.OutputType>(value.OutputType) : default(Basics.Enumerations.OutputType?),
					UpdateInterval = value.UpdateInterval
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckV20150930.ExternalOutputDetailsXmlType)}", ex);
			}
		}
	}

	/// <summary>
	/// Maps an output record. Unlike the device translator, missing optional Guids are written as
	/// null through ?.ToString.
	/// </summary>
	public class NhExternalOutputTranslator : EntityMapperTranslator<NhExternalOutput, SmartCheckV20150930.ExternalOutputType>
	{
		protected override SmartCheckV20150930.ExternalOutputType BusinessToService(
			Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhExternalOutput value)
		{
			try
			{
				// ExternalOutputDetails is translated only when present, so a null details object
				// stays null and service.Translate is not called for it.
				return new SmartCheckV20150930.ExternalOutputType
				{
					Active = value.Active,
					AsciiName = value.AsciiName,

					BaseUuid = value.BaseUuid.ToString(),
					ChangeDate = value.ChangeDate ?? default(DateTime),
					ChangeDateSpecified = value.ChangeDate.HasValue,
					ChangeUser = value.ChangeUser?.ToString(),
					CharacteristicValueConfig = value.CharacteristicValueConfigGuid?.ToString(),
					CreateDate = value.CreateDate ?? default(DateTime),
					CreateDateSpecified = value.CreateDate.HasValue,
					CreateUser = value.CreateUser?.ToString(),
					CurrentUuid = value.CurrentUuid.ToString(),
					ExternalDevice = value.ExternalDeviceGuid?.ToString(),
					ExternalOutputDetails = value.ExternalOutputDetailsObject == null ? null : service.Translate<SmartCheckV20150930.ExternalOutputDetailsXmlType>(value.ExternalOutputDetailsObject),
					IsStatusRegister = value.IsStatusRegister,
					OutputRegister = value.OutputRegister,
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhExternalOutput)}", ex);
			}
		}

		protected override NhExternalOutput ServiceToBusiness(
			Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, SmartCheckV20150930.ExternalOutputType value)
		{
			try
			{
				// Optional Guid strings are tested only against null, so an empty string reaches
				// new Guid and the whole record fails with CommunicationTranslatorException.
				// BaseUuid and CurrentUuid are required and parsed unconditionally.
				return new NhExternalOutput
				{
					Active = value.Active,
					AsciiName = value.AsciiName,

					BaseUuid = new Guid(value.BaseUuid),
					ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null,
					ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : (Guid?)null,
					CharacteristicValueConfigGuid = value.CharacteristicValueConfig != null ? new Guid(value.CharacteristicValueConfig) : default(Guid?),
					CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null,
					CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : (Guid?)null,
					CurrentUuid = new Guid(value.CurrentUuid),
					ExternalDeviceGuid = value.ExternalDevice != null ? new Guid(value.ExternalDevice) : (Guid?)null,
					ExternalOutputDetailsObject = value.ExternalOutputDetails == null ? null : service.Translate<NhExternalOutputDetails>(value.ExternalOutputDetails),
					IsStatusRegister = value.IsStatusRegister,
					OutputRegister = value.OutputRegister,
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckV20150930.ExternalOutputType)}", ex);
			}
		}
	}

	/// <summary>
	/// Maps source details: register and value limits, polling interval, default calculation type
	/// and the Mitsubishi source item.
	/// </summary>
	public class NhExternalSourceDetailsTranslator : EntityMapperTranslator<NhExternalSourceDetails, SmartCheckV20150930.ExternalSourceDetailsXmlType>
	{
		protected override SmartCheckV20150930.ExternalSourceDetailsXmlType BusinessToService(
			Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhExternalSourceDetails value)
		{
			try
			{
				// PollingInterval is a double? on the business side and a float here, so null is
				// sent as 0 and precision is lost; for example, 0.1 reads back through
				// ServiceToBusiness as 0.100000001490116. DefaultCalculationType goes through the
				// service enum translation and is cast to int and back. When it is null, the raw
				// value 1 is written with its Specified flag false.
				return new SmartCheckV20150930.ExternalSourceDetailsXmlType
				{
					Item = value.Item == null ? null : service.Translate<SmartCheckV20150930.MitsubishiSourceType>(value.Item),

					MaxRegisterValue = value.MaxRegisterValue,
					PollingInterval = Convert.ToSingle(value.PollingInterval ?? default(Double)),
					MinRegisterValue = value.MinRegisterValue,
					MaxValue = value.MaxValue,
					MinValue = value.MinValue,
					DefaultCalculationType = (SmartCheckV20150930.TriggerValidatorCalculationType)(value.DefaultCalculationType != null ? (int)service.Translate<SmartCheckV20150930.TriggerValidatorCalculationType>(value.DefaultCalculationType.GetValueOrDefault()) : 1),
					DefaultCalculationTypeSpecified = value.DefaultCalculationType != null,

				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhExternalSourceDetails)}", ex);
			}
		}

		protected override NhExternalSourceDetails ServiceToBusiness(
			Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, SmartCheckV20150930.ExternalSourceDetailsXmlType value)
		{
			try
			{
				// PollingInterval always gets a value here, so a null that was sent as 0 comes
				// back as 0, not null. DefaultCalculationType is translated only when its
				// Specified flag is set, so the value 1 written for a missing type is not read as
				// a real one.
				return new NhExternalSourceDetails
				{
					Item = service.Translate<NhMitsubishiSource>(value.Item),

					MaxRegisterValue = value.MaxRegisterValue,
					PollingInterval = value.PollingInterval,
					MinRegisterValue = value.MinRegisterValue,
					MaxValue = value.MaxValue,
					MinValue = value.MinValue,
					DefaultCalculationType = value.DefaultCalculationTypeSpecified ? service.Translate<Basics.Enumerations.TriggerValidatorCalculation>(value.DefaultCalculationType) : default(Basics.Enumerations.TriggerValidatorCalculation?),
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckV20150930.ExternalSourceDetailsXmlType)}", ex);
			}
		}
	}

	/// <summary>
	/// Maps a source record. The service field InputUnit corresponds to the business UnitGuid.
	/// </summary>
	public class NhExternalSourceTranslator : EntityMapperTranslator<NhExternalSource, SmartCheckV20150930.ExternalSourceType>
	{
		protected override SmartCheckV20150930.ExternalSourceType BusinessToService(
			Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhExternalSource value)
		{
			try
			{
				// Business Guids that are optional are written with ?.ToString, so a missing one
				// becomes null. The details object is translated only when present.
				return new SmartCheckV20150930.ExternalSourceType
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
					ExternalDevice = value.ExternalDeviceGuid?.ToString(),
					ExternalSourceDetails = value.ExternalSourceDetailsObject == null ? null : service.Translate<SmartCheckV20150930.ExternalSourceDetailsXmlType>(value.ExternalSourceDetailsObject),
					InputUnit = value.UnitGuid?.ToString(),
					Name = value.Name,
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhExternalSource)}", ex);
			}
		}

		protected override NhExternalSource ServiceToBusiness(
			Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, SmartCheckV20150930.ExternalSourceType value)
		{
			try
			{
				// Optional Guid strings, InputUnit included, are checked only for null. An empty
				// or malformed string throws in new Guid and fails the whole record.
				return new NhExternalSource
				{
					Active = value.Active,

					BaseUuid = new Guid(value.BaseUuid),
					ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null,
					ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : default(Guid?),
					CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null,
					CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : default(Guid?),
					CurrentUuid = new Guid(value.CurrentUuid),
					ExternalDeviceGuid = value.ExternalDevice != null ? new Guid(value.ExternalDevice) : default(Guid?),
					ExternalSourceDetailsObject = value.ExternalSourceDetails == null ? null : service.Translate<NhExternalSourceDetails>(value.ExternalSourceDetails),
					UnitGuid = value.InputUnit != null ? new Guid(value.InputUnit) : default(Guid?),
					Name = value.Name
				};
			}
			catch (Exception ex)
			{
				// Parse errors in a received source record surface under the service type name,
				// with the Guid failure as inner exception.
				throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckV20150930.ExternalSourceType)}", ex);
			}
		}
	}
}
