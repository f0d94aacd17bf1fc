/*
 * Translates a machine structure node between the business entity and the SmartCheck V20160713
 * service type. The business side uses Guid identifiers and nullable dates; the service side uses
 * strings and Specified flags. Identifiers become text on the way out and are parsed back on the
 * way in. Structure details go through the translator service only when present.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
	public class NhStructureTranslator : EntityMapperTranslator<NhStructure, StructureType>
	{
		protected override StructureType BusinessToService(IEntityTranslatorService service, NhStructure value)
		{
			try
			{
				// A missing date becomes default(DateTime) with its Specified flag false, and a
				// null user or parent Guid becomes a null string. For example, CreateDate null
				// gives CreateDate default(DateTime) and CreateDateSpecified false.
				StructureType structureType = new StructureType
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
					Parent = value.ParentGuid?.ToString(),
					Name = value.Name,
					StructureDetails = value.StructureDetailsObject == null ? null : service.Translate<StructureDetailsXmlType>(value.StructureDetailsObject),
					ReadOnly = value.ReadOnly
				};
				return structureType;
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhStructure)), e);
			}
		}
		protected override NhStructure ServiceToBusiness(IEntityTranslatorService service, StructureType value)
		{
			try
			{
				// BaseUuid and CurrentUuid must be Guid strings: a null or malformed string makes
				// the Guid constructor throw, and the catch rethrows that as
				// CommunicationTranslatorException. The optional user and parent ids are parsed
				// only when they are non-null, and null details stay null.
				return new NhStructure
				{
					Active = value.Active,
					BaseUuid = new Guid(value.BaseUuid),
					ChangeDate = value.ChangeDateSpecified ? new DateTime?(value.ChangeDate) : null,
					ChangeUser = value.ChangeUser != null ? new Guid?(new Guid(value.ChangeUser)) : null,
					CreateDate = value.CreateDateSpecified ? new DateTime?(value.CreateDate) : null,
					CreateUser = value.CreateUser != null ? new Guid?(new Guid(value.CreateUser)) : null,
					CurrentUuid = new Guid(value.CurrentUuid),
					ParentGuid = value.Parent != null ? new Guid?(new Guid(value.Parent)) : null,
					Name = value.Name,
					StructureDetailsObject = value.StructureDetails == null ? null : service.Translate<NhBusinessEntities.BusinessEntities.Details.Machine.NhStructureDetails>(value.StructureDetails),
					ReadOnly = value.ReadOnly
				};
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(StructureType)), e);
			}
		}
	}
}
