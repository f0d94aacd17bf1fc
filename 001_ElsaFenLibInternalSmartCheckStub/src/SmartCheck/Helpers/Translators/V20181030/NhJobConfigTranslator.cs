/*
 * Converts job configurations between the business entity and the generated service type.
 * Identifiers are Guids on the business side and strings on the service side. BaseUuid and
 * CurrentUuid are always converted, while the other identifiers keep null as null in both
 * directions. The nested job configuration details are converted through the translator service,
 * and any failure is wrapped in a CommunicationTranslatorException that names the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Job;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using ElsaFen.LibInternal.Tools.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
	public class NhJobConfigTranslator : EntityMapperTranslator<NhJobConfig, JobConfigType>
	{
		protected override JobConfigType BusinessToService(IEntityTranslatorService service, NhJobConfig value)
		{
			try
			{
				// Null dates are sent as default(DateTime) with their Specified flag false. A null
				// JobType is sent as 0 and a null ReadOnly as false; neither has a Specified flag,
				// so the reverse direction gives 0 and false, not null.
				return new JobConfigType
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
					Device = value.DeviceGuid?.ToString(),
					JobConfigDetails = service.Translate<JobConfigDetailsXmlType>(value.JobConfigDetailsObject),
					Name = value.Name,
					JobType = (ushort)(value.JobType ?? default(int)),
					ReadOnly = value.ReadOnly ?? default(bool),
					ParentCharacteristicValue = value.ParentCharacteristicValueGuid?.ToString()
				};
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhJobConfig)), e);
			}
		}

		/// <summary>
		/// BaseUuid and CurrentUuid go straight to the Guid constructor, so a null or malformed
		/// string throws here and the catch below wraps it. Dates are restored only when their
		/// Specified flag is set. Name is passed through OnTheFlyTranslator.CheckAndTranslate
		/// rather than copied.
		/// </summary>
		protected override NhJobConfig ServiceToBusiness(IEntityTranslatorService service, JobConfigType value)
		{
			try
			{
				// Device and ParentCharacteristicValue are checked for null here, like ChangeUser
				// and CreateUser, so a null string for either yields a null identifier.
				var newValue = new NhJobConfig
				{
					Active = value.Active,
					BaseUuid = new Guid(value.BaseUuid),
					ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null,
					ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : (Guid?)null,
					CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null,
					CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : (Guid?)null,
					CurrentUuid = new Guid(value.CurrentUuid),
					DeviceGuid = value.Device != null ? new Guid(value.Device) : (Guid?)null,
					JobConfigDetailsObject = service.Translate<NhJobConfigDetails>(value.JobConfigDetails),
					Name = OnTheFlyTranslator.CheckAndTranslate(value.Name),
					JobType = (int)value.JobType,
					ReadOnly = value.ReadOnly,
					ParentCharacteristicValueGuid = value.ParentCharacteristicValue != null ? new Guid(value.ParentCharacteristicValue) : (Guid?)null
				};
				return newValue;
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(JobConfigType)), e);
			}
		}
	}
}
