/*
 * Maps a complete output configuration between the business entity and the service contract type.
 * It copies the flags and the name, converts identifiers between Guid and string, and passes the
 * nested details object to the translator service. Optional dates go out as a value plus a
 * Specified flag, and optional identifiers go out as a string that may be null. The reverse method
 * rebuilds the nullable values from those. Any error in either direction is rethrown as a
 * CommunicationTranslatorException that carries the original exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using ElsaFen.LibInternal.Tools.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
	public class NhOutputConfigTranslator : EntityMapperTranslator<NhOutputConfig, OutputConfigType>
	{
		protected override OutputConfigType BusinessToService(IEntityTranslatorService service, NhOutputConfig value)
		{
			try
			{

				// A missing ChangeDate is sent as DateTime.MinValue with ChangeDateSpecified set
				// to false. A missing channel, configuration or user Guid is sent as a null string
				// through the null-conditional ToString.
				return new OutputConfigType
				{
					Active = value.Active,
					BaseUuid = value.BaseUuid.ToString(),
					ChangeDate = value.ChangeDate ?? default,
					ChangeDateSpecified = value.ChangeDate.HasValue,
					ChangeUser = value.ChangeUser?.ToString(),
					Channel = value.ChannelGuid?.ToString(),
					CharacteristicValueConfig = value.CharacteristicValueConfigGuid?.ToString(),
					CreateDate = value.CreateDate ?? default,
					CreateDateSpecified = value.CreateDate.HasValue,
					CreateUser = value.CreateUser?.ToString(),
					CurrentUuid = value.CurrentUuid.ToString(),
					Name = value.Name,
					OutputConfigDetails = service.Translate<OutputConfigDetailsXmlType>(value.OutputConfigDetailsObject),
					ReadOnly = value.ReadOnly,
				};

			}
			catch (Exception inner)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhOutputConfig)}", inner);
			}
		}

		protected override NhOutputConfig ServiceToBusiness(IEntityTranslatorService service, OutputConfigType value)
		{
			try
			{
				// BaseUuid and CurrentUuid are parsed unconditionally, so anything but a valid
				// GUID string throws. The optional identifiers are parsed only when they are not
				// null, so an empty string still throws rather than becoming null. The name alone
				// passes through CheckAndTranslate in this direction.
				var entity = new NhOutputConfig
				{
					Active = value.Active,
					BaseUuid = new Guid(value.BaseUuid),
					ChangeDate = value.ChangeDateSpecified ?  value.ChangeDate : (DateTime?)null,
					ChangeUser = value.ChangeUser is null ? (Guid?)null : new Guid(value.ChangeUser),
					ChannelGuid = value.Channel is null ? (Guid?)null : new Guid(value.Channel),
					CharacteristicValueConfigGuid = value.CharacteristicValueConfig is null ? (Guid?)null : new Guid(value.CharacteristicValueConfig),
					CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null,
					CreateUser = value.CreateUser is null ? (Guid?)null : new Guid(value.CreateUser),
					CurrentUuid = new Guid(value.CurrentUuid),
					Name = value.Name.CheckAndTranslate(),
					OutputConfigDetailsObject = service.Translate<NhOutputConfigDetails>(value.OutputConfigDetails),
					ReadOnly = value.ReadOnly
				};

				return entity;
			}
			catch (Exception inner)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(OutputConfigType)}", inner);
			}
		}
	}
}
