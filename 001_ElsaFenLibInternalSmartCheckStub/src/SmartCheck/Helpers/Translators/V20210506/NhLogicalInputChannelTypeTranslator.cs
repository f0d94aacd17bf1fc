/*
 * Converts logical input channel type records between the business entity and the service type,
 * with no nested translation. BaseUuid and CurrentUuid travel as Guid strings. The nullable change
 * and create users become strings or null, and the nullable dates become a value plus a Specified
 * flag. Active, Name and ReadOnly are copied directly. Any failure is rethrown as a
 * CommunicationTranslatorException naming the source type.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
    using System;

    public class NhLogicalInputChannelTypeTranslator : EntityMapperTranslator<NhLogicalInputChannelType, LogicalInputChannelTypeType>
    {
        protected override LogicalInputChannelTypeType BusinessToService(IEntityTranslatorService service, NhLogicalInputChannelType value)
        {
            LogicalInputChannelTypeType type;
            try
            {
                // A missing date is sent as DateTime's default with its Specified flag false, and
                // a missing user is sent as null; the receiver must check the flag or the null,
                // not the value.
                LogicalInputChannelTypeType type2 = new LogicalInputChannelTypeType {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate.GetValueOrDefault(),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser.HasValue ? value.ChangeUser.ToString() : null,
                    CreateDate = value.CreateDate.GetValueOrDefault(),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser.HasValue ? value.CreateUser.ToString() : null,
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Name = value.Name,
                    ReadOnly = value.ReadOnly
                };
                type = type2;
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhLogicalInputChannelType)), exception);
            }
            return type;
        }

        protected override NhLogicalInputChannelType ServiceToBusiness(IEntityTranslatorService service, LogicalInputChannelTypeType value)
        {
            NhLogicalInputChannelType type;
            try
            {
                // BaseUuid and CurrentUuid must parse as Guids, while user strings are parsed only
                // when they are non-null. Unlike the channel translator, Name is copied here
                // without CheckAndTranslate.
                NhLogicalInputChannelType type2 = new NhLogicalInputChannelType {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? new DateTime?(value.ChangeDate) : null,
                    ChangeUser = (value.ChangeUser != null) ? new Guid(value.ChangeUser) : new Guid?(),
                    CreateDate = value.CreateDateSpecified ? new DateTime?(value.CreateDate) : null,
                    CreateUser = (value.CreateUser != null) ? new Guid(value.CreateUser) : new Guid?(),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    Name = value.Name,
                    ReadOnly = value.ReadOnly
                };
                type = type2;
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(LogicalInputChannelTypeType)), exception);
            }
            return type;
        }
    }
}
