/*
 * Converts a logical input channel between the business entity and the service type. Dates travel
 * as DateTime plus a Specified flag, and Guid references travel as strings. Several members change
 * name on the way: ExternalSourceGuid, InputConfigGuid, LogicalInputChannelTypeGuid and UnitGuid
 * map to ExternalSource, InputConfig, LogicalInputChannelType1 and DisplayUnit. The two directions
 * are not exact mirrors: Offset and Scale are cast to float only on the way out, and Name passes
 * through OnTheFlyTranslator.CheckAndTranslate only on the way in.
 */
using System;
using NhBsEntities = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using SmartCheckServ2016_07_13 = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhLogicalInputChannelTranslator : ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhBsEntities.NhLogicalInputChannel, SmartCheckServ2016_07_13.LogicalInputChannelType>
    {
        /// <summary>
        /// Translates a business entity into a service entity.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        protected override SmartCheckServ2016_07_13.LogicalInputChannelType BusinessToService(
            ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhBsEntities.NhLogicalInputChannel value)
        {
            try
            {
                // Each optional Guid becomes its string form or null. Each missing date becomes
                // default(DateTime) with its Specified flag false, so the receiver has to read the
                // flag rather than the date. BaseUuid and CurrentUuid are converted without a null
                // check.
                SmartCheckServ2016_07_13.LogicalInputChannelType c = new SmartCheckServ2016_07_13.LogicalInputChannelType()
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
                    ExternalSource = value.ExternalSourceGuid != null ? value.ExternalSourceGuid.ToString() : null,
                    InputConfig = value.InputConfigGuid != null ? value.InputConfigGuid.ToString() : null,
                    Name = value.Name,
                    Offset = (float)value.Offset,
                    Scale = (float)value.Scale,
                    LogicalInputChannelType1 = value.LogicalInputChannelTypeGuid != null ? value.LogicalInputChannelTypeGuid.ToString() : null,
                    DisplayUnit = value.UnitGuid != null ? value.UnitGuid.ToString() : null
                };

                return c;
            }
            catch (Exception ex)
            {
                // Any failure, such as a member read on a null value, is wrapped with the cause
                // kept as the inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhBsEntities.NhLogicalInputChannel)), ex);
            }
        }

        /// <summary>
        /// Translates a service entity into a business entity.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        protected override NhBsEntities.NhLogicalInputChannel ServiceToBusiness(
            ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, SmartCheckServ2016_07_13.LogicalInputChannelType value)
        {
            // Each optional Guid string is parsed only when it is not null, so an absent reference
            // comes back as null, while a present but malformed string throws FormatException.
            // Dates come back as null whenever their Specified flag is false. Offset and Scale are
            // assigned without a cast, and Name is the only member passed through
            // CheckAndTranslate.
            try
            {
                // BaseUuid and CurrentUuid are required here; a missing or
                // malformed value for either of them fails the whole channel.
                NhBsEntities.NhLogicalInputChannel c = new NhBsEntities.NhLogicalInputChannel()
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = !value.ChangeDateSpecified ? (DateTime?)null : value.ChangeDate,
                    ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : (Guid?)null,
                    CreateDate = !value.CreateDateSpecified ? (DateTime?)null : value.CreateDate,
                    CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : (Guid?)null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    ExternalSourceGuid = value.ExternalSource != null ? new Guid(value.ExternalSource) : (Guid?)null,
                    InputConfigGuid = value.InputConfig != null ? new Guid(value.InputConfig) : (Guid?)null,
                    Name = Tools.EntityTranslator.Helpers.OnTheFlyTranslator.CheckAndTranslate(value.Name),
                    Offset = value.Offset,
                    Scale = value.Scale,
                    LogicalInputChannelTypeGuid = value.LogicalInputChannelType1 != null ? new Guid(value.LogicalInputChannelType1) : (Guid?)null,
                    UnitGuid = value.DisplayUnit != null ? new Guid(value.DisplayUnit) : (Guid?)null
                };

                return c;
            }
            catch (Exception ex)
            {
                // The wrapped exception carries the cause, such as the FormatException from a bad
                // Guid string, as its inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckServ2016_07_13.LogicalInputChannelType)), ex);
            }
        }
    }
}
