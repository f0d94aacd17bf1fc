/*
 * Translates a complete output configuration record between NhOutputConfig and OutputConfigType.
 * Identifiers are GUIDs on the business side and strings on the service side. Optional dates
 * travel as a value plus a Specified flag. The nested details object is passed to the translator
 * service for the matching details type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using ElsaFen.LibInternal.Tools.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
	public class NhOutputConfigTranslator : EntityMapperTranslator<NhOutputConfig, OutputConfigType>
	{
		protected override OutputConfigType BusinessToService(IEntityTranslatorService service, NhOutputConfig value)
		{
			try
			{
				// A null nullable GUID becomes a null string; otherwise its string form is used.
				// BaseUuid and CurrentUuid are always converted. A missing date becomes
				// default(DateTime) with its flag false: for example, a null ChangeDate yields
				// DateTime.MinValue and ChangeDateSpecified = false.
				return new OutputConfigType()
				{
					Active = value.Active,
					BaseUuid = value.BaseUuid.ToString(),
					ChangeDate = value.ChangeDate ?? default(DateTime),
					ChangeDateSpecified = value.ChangeDate.HasValue,
					ChangeUser = value.ChangeUser == null ? null : value.ChangeUser.ToString(),
					Channel = value.ChannelGuid == null ? null : value.ChannelGuid.ToString(),
					CharacteristicValueConfig = value.CharacteristicValueConfigGuid == null ? null : value.CharacteristicValueConfigGuid.ToString(),
					CreateDate = value.CreateDate ?? default(DateTime),
					CreateDateSpecified = value.CreateDate.HasValue,
					CreateUser = value.CreateUser == null ? null : value.CreateUser.ToString(),
					CurrentUuid = value.CurrentUuid.ToString(),
					Name = value.Name,
					OutputConfigDetails = service.Translate<OutputConfigDetailsXmlType>(value.OutputConfigDetailsObject),
					ReadOnly = value.ReadOnly,
				};
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhOutputConfig)}", e);
			}
		}

		protected override NhOutputConfig ServiceToBusiness(IEntityTranslatorService service, OutputConfigType value)
		{
			try
			{
				// The Specified flags decide whether the dates come back, so the example above
				// returns to a null ChangeDate. BaseUuid and CurrentUuid are parsed without a null
				// check, so a missing or malformed string makes new Guid throw, and the catch
				// wraps it. Only this direction passes Name through
				// OnTheFlyTranslator.CheckAndTranslate.
				return new NhOutputConfig()
				{
					Active = value.Active,
					BaseUuid = new Guid(value.BaseUuid),
					ChangeDate = value.ChangeDateSpecified ? (DateTime?)value.ChangeDate : null,
					ChangeUser = value.ChangeUser != null ? new Guid?(new Guid(value.ChangeUser)) : null,
					ChannelGuid = value.Channel != null ? new Guid?(new Guid(value.Channel)) : null,
					CharacteristicValueConfigGuid = value.CharacteristicValueConfig != null ? new Guid?(new Guid(value.CharacteristicValueConfig)) : null,
					CreateDate = value.CreateDateSpecified ? (DateTime?)value.CreateDate : null,
					CreateUser = value.CreateUser != null ? new Guid?(new Guid(value.CreateUser)) : null,
					CurrentUuid = new Guid(value.CurrentUuid),
					Name = OnTheFlyTranslator.CheckAndTranslate(value.Name),
					OutputConfigDetailsObject = service.Translate<NhOutputConfigDetails>(value.OutputConfigDetails),
					ReadOnly = value.ReadOnly,
				};
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(OutputConfigType)}", e);
			}
		}
	}
}
