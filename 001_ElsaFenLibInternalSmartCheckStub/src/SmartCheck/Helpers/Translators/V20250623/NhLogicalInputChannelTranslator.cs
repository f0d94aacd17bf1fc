/*
 * Converts a logical input channel between the business entity NhLogicalInputChannel and the
 * SmartCheck service type LogicalInputChannelType, with one override of EntityMapperTranslator for
 * each direction. Each override builds the target in a single object initializer and returns it.
 * Guid links travel as strings on the service side and as Guids on the business side. Nullable
 * dates travel as a value plus a Specified flag. Any failure while building comes out as a
 * CommunicationTranslatorException that wraps the original error.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using ElsaFen.LibInternal.Tools.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhLogicalInputChannelTranslator : EntityMapperTranslator<NhLogicalInputChannel, LogicalInputChannelType>
    {
        /// <summary>
        /// Builds the service object field by field. An absent optional link becomes a null string,
        /// so a missing link stays missing on the other side. UnitGuid is sent under DisplayUnit
        /// and LogicalInputChannelTypeGuid under LogicalInputChannelType1.
        /// </summary>
        protected override LogicalInputChannelType BusinessToService(IEntityTranslatorService service, NhLogicalInputChannel value)
        {
            try
            {
                // A null date is sent as the default value, with its Specified flag set to false.
                // ServiceToBusiness reads only that flag to decide whether to restore null, so the
                // flag, not the date, carries the absence.
                var serviceValue = new LogicalInputChannelType
                                      {
                                          Active = value.Active,
                                          BaseUuid = value.BaseUuid.ToString(),
                                          ChangeDate = value.ChangeDate.GetValueOrDefault(),
                                          ChangeDateSpecified = value.ChangeDate.HasValue,
                                          ChangeUser = value.ChangeUser == null ? null : value.ChangeUser.ToString(),
                                          CreateDate = value.CreateDate.GetValueOrDefault(),
                                          CreateDateSpecified = value.CreateDate.HasValue,
                                          CreateUser = value.CreateUser == null ? null : value.CreateUser.ToString(),
                                          CurrentUuid = value.CurrentUuid.ToString(),
                                          ExternalSource = value.ExternalSourceGuid == null ? null : value.ExternalSourceGuid.ToString(),
                                          InputConfig = value.InputConfigGuid == null ? null : value.InputConfigGuid.ToString(),
                                          Name = value.Name,
                                          Offset = value.Offset,
                                          Scale = value.Scale,
                                          LogicalInputChannelType1 = value.LogicalInputChannelTypeGuid == null ? null : value.LogicalInputChannelTypeGuid.ToString(),
                                          DisplayUnit = value.UnitGuid != null ? value.UnitGuid.ToString() : null,
                                      };

                return serviceValue;
            }
            catch (Exception ex)
            {
                // If value reaches here as null, the first property read throws a
                // NullReferenceException, which is rethrown here like any other error. The
                // original error is kept as the inner exception, and the message names the full
                // type, e.g. Cannot translate
                // ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhLogicalInputChannel.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhLogicalInputChannel)), ex);
            }
        }

        /// <summary>
        /// BaseUuid and CurrentUuid are required here: a null or
        /// malformed string makes the Guid constructor throw, which surfaces as a translator
        /// exception.
        /// </summary>
        protected override NhLogicalInputChannel ServiceToBusiness(IEntityTranslatorService service, LogicalInputChannelType value)
        {
            try
            {
                // Name is the one field not copied straight: it passes through
                // OnTheFlyTranslator.CheckAndTranslate on the way in, while BusinessToService
                // sends it unchanged. An optional link maps a null string to a null Guid. An empty
                // or malformed string is not treated as absent:
                // "3f2504e0-4f89-11d3-9a0c-0305e82c3301" parses, but "" or "abc" makes the Guid
                // constructor throw a FormatException.
                var businessValue = new NhLogicalInputChannel
                                       {
                                           Active = value.Active,
                                           BaseUuid = new Guid(value.BaseUuid),
                                           ChangeDate = value.ChangeDateSpecified == false ? (DateTime?)null : value.ChangeDate,
                                           ChangeUser = value.ChangeUser == null ? null : (Guid?)new Guid(value.ChangeUser),
                                           CreateDate = value.CreateDateSpecified == false ? (DateTime?)null : value.CreateDate,
                                           CreateUser = value.CreateUser == null ? null : (Guid?)new Guid(value.CreateUser),
                                           CurrentUuid = new Guid(value.CurrentUuid),
                                           ExternalSourceGuid = value.ExternalSource == null ? null : (Guid?)new Guid(value.ExternalSource),
                                           InputConfigGuid = value.InputConfig == null ? null : (Guid?)new Guid(value.InputConfig),
                                           Name = OnTheFlyTranslator.CheckAndTranslate(value.Name),
                                           Offset = value.Offset,
                                           Scale = value.Scale,
                                           LogicalInputChannelTypeGuid = value.LogicalInputChannelType1 == null ? (Guid?)null : new Guid(value.LogicalInputChannelType1),
                                           UnitGuid = value.DisplayUnit == null ? (Guid?)null : new Guid(value.DisplayUnit)
                                       };

                return businessValue;
            }
            catch (Exception ex)
            {
                // Here the message names the service type, so the text shows which direction
                // failed.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(LogicalInputChannelType)), ex);
            }
        }
    }
}
