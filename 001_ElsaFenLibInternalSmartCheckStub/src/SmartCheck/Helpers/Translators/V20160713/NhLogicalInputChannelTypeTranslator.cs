/*
 * Converts a logical input channel type between the business entity and the service type, in the
 * same shape as the channel translator but with fewer members. It carries the Active and ReadOnly
 * flags, Name, the two Uuids and the create and change audit data. Dates travel as DateTime plus a
 * Specified flag and user Guids as strings, and nothing is delegated to the service argument.
 * Failures become CommunicationTranslatorException naming the source type.
 */
using System;
using NhBsEntities = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using SmartCheckServ2016_07_13 = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhLogicalInputChannelTypeTranslator : ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhBsEntities. NhLogicalInputChannelType, SmartCheckServ2016_07_13.LogicalInputChannelTypeType>
    {
        /// <summary>
        /// Translates a business entity into a service entity.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        protected override SmartCheckServ2016_07_13.LogicalInputChannelTypeType BusinessToService(
            ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhBsEntities.NhLogicalInputChannelType value)
        {
            try
            {
                // A null CreateDate or ChangeDate is sent as default(DateTime) with its Specified
                // flag false. A null user Guid is sent as null, not as an empty Guid string. Name
                // is copied unchanged in both directions.
                SmartCheckServ2016_07_13.LogicalInputChannelTypeType c = new SmartCheckServ2016_07_13.LogicalInputChannelTypeType()
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate ?? default(System.DateTime),
                    ChangeDateSpecified = value.ChangeDate != null,
                    ChangeUser = value.ChangeUser != null ? value.ChangeUser.ToString() : null,
                    CreateDate = value.CreateDate ?? default(System.DateTime),
                    CreateDateSpecified = value.CreateDate != null,
                    CreateUser = value.CreateUser != null ? value.CreateUser.ToString() : null,
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Name = value.Name,
                    ReadOnly = value.ReadOnly,
                };

                return c;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhBsEntities.NhLogicalInputChannelType)), ex);
            }
        }

        /// <summary>
        /// Translates a service entity into a business entity.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        protected override NhBsEntities.NhLogicalInputChannelType ServiceToBusiness(
            ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, SmartCheckServ2016_07_13.LogicalInputChannelTypeType value)
        {
            try
            {
                // Inbound, BaseUuid and CurrentUuid are parsed unconditionally, so a null or
                // malformed string for either throws and the whole type fails, while the user
                // Guids are parsed only when present. For example, ChangeDateSpecified false gives
                // a null ChangeDate even if ChangeDate holds a real value.
                NhBsEntities.NhLogicalInputChannelType c = new NhBsEntities.NhLogicalInputChannelType()
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = !value.ChangeDateSpecified ? (DateTime?)null : value.ChangeDate,
                    ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : (Guid?)null,
                    CreateDate = !value.CreateDateSpecified ? (DateTime?)null : value.CreateDate,
                    CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : (Guid?)null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    Name = value.Name,
                    ReadOnly = value.ReadOnly,
                };

                return c;
            }
            catch (Exception ex)
            {
                // The cause of the failure, such as a Guid parse error, stays available as the
                // inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckServ2016_07_13.LogicalInputChannelTypeType)), ex);
            }
        }
    }
}
