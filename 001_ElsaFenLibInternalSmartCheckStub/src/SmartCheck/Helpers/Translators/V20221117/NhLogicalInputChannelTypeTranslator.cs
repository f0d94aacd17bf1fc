/*
 * Converts a logical input channel type between its business entity and its service-contract type,
 * in both directions and field by field. Identifiers are Guid values on the business side and
 * strings on the service side. An optional date travels as a value plus a Specified flag. Each
 * method undoes the other's encoding, and any failure is rethrown as a
 * CommunicationTranslatorException that names the source type and keeps the original error as the
 * inner exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117 {
    public class NhLogicalInputChannelTypeTranslator : EntityMapperTranslator<NhLogicalInputChannelType, LogicalInputChannelTypeType> {
        protected override LogicalInputChannelTypeType BusinessToService(IEntityTranslatorService service, NhLogicalInputChannelType value) {
            try {
                LogicalInputChannelTypeType logicalInputChannelType = new LogicalInputChannelTypeType();
                logicalInputChannelType.Active = value.Active;
                // BaseUuid is a plain Guid, so it is always written out; Guid.ToString gives the
                // hyphenated text that new Guid parses back in ServiceToBusiness.
                Guid guid = ((NhBaseUuidEntity) value).BaseUuid;
                logicalInputChannelType.BaseUuid = guid.ToString();
                DateTime? changeDate = value.ChangeDate;
                // A missing date becomes DateTime's default value with ChangeDateSpecified false.
                // The flag, not the date, tells the reverse direction that the value was absent.
                logicalInputChannelType.ChangeDate = changeDate.GetValueOrDefault();
                logicalInputChannelType.ChangeDateSpecified = value.ChangeDate.HasValue;
                Guid? user = value.ChangeUser;
                // An absent user id becomes a null string rather than an empty one, which is
                // exactly what ServiceToBusiness tests for.
                logicalInputChannelType.ChangeUser = user.HasValue ? user.ToString() : null;
                DateTime? createDate = value.CreateDate;
                logicalInputChannelType.CreateDate = createDate.GetValueOrDefault();
                logicalInputChannelType.CreateDateSpecified = value.CreateDate.HasValue;
                user = value.CreateUser;
                logicalInputChannelType.CreateUser = user.HasValue ? user.ToString() : null;
                guid = ((NhCurrentUuidEntity) value).CurrentUuid;
                logicalInputChannelType.CurrentUuid = guid.ToString();
                logicalInputChannelType.Name = value.Name;
                logicalInputChannelType.ReadOnly = value.ReadOnly;
                return logicalInputChannelType;
            } catch (Exception ex) {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (NhLogicalInputChannelType)), ex);
            }
        }
        protected override NhLogicalInputChannelType ServiceToBusiness(IEntityTranslatorService service, LogicalInputChannelTypeType value) {
            try {
                NhLogicalInputChannelType logicalInputChannelType = new NhLogicalInputChannelType();
                logicalInputChannelType.Active = value.Active;
                ((NhBaseUuidEntity) logicalInputChannelType).BaseUuid = new Guid(value.BaseUuid);
                // When the flag is false the incoming date is ignored, so a date sent without its
                // flag comes back as null.
                logicalInputChannelType.ChangeDate = value.ChangeDateSpecified ? new DateTime?(value.ChangeDate) : new DateTime?();
                logicalInputChannelType.ChangeUser = value.ChangeUser != null ? new Guid?(new Guid(value.ChangeUser)) : new Guid?();
                logicalInputChannelType.CreateDate = value.CreateDateSpecified ? new DateTime?(value.CreateDate) : new DateTime?();
                logicalInputChannelType.CreateUser = value.CreateUser != null ? new Guid?(new Guid(value.CreateUser)) : new Guid?();
                ((NhCurrentUuidEntity) logicalInputChannelType).CurrentUuid = new Guid(value.CurrentUuid);
                logicalInputChannelType.Name = value.Name;
                logicalInputChannelType.ReadOnly = value.ReadOnly;
                return logicalInputChannelType;
            } catch (Exception ex) {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (LogicalInputChannelTypeType)), ex);
            }
        }
    }
}
