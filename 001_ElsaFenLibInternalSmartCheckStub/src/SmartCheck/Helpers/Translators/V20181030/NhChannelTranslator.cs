/*
 * Converts channel records in both directions between the business entity NhChannel and the API
 * type ChannelType. Referenced entities such as the channel type and the module travel as Guid
 * strings. Nullable dates and the nullable Enabled flag travel as a value plus a Specified flag.
 * TypeIndex changes between signed and unsigned 32-bit integers. Both methods rebuild a fresh
 * object field by field and wrap any exception in a CommunicationTranslatorException that names
 * the source type.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    /// <summary>
    /// This helper translates objects of the type NhChannel.
    /// </summary>
    public class NhChannelTranslator
        : EntityMapperTranslator<NhChannel,
                                 ChannelType>
    {
        /// <summary>
        /// Converts a business class into the api class.
        /// </summary>
        /// <param name="service">
        /// The subordinate translators.
        /// </param>
        /// <param name="value">
        /// The business object.
        /// </param>
        /// <returns>
        /// The api object.
        /// </returns>
        protected override ChannelType BusinessToService(IEntityTranslatorService service, NhChannel value)
        {
            // Exceptions from casts or Guid handling in the body are caught and wrapped below.
            try
            {
                // Every field is assigned below rather than in an initializer.
                var return001 = new ChannelType();


                // ChannelType1 carries the channel type reference as a Guid string; a null
                // reference stays null instead of becoming an empty string.
                return001
                    .ChannelType1 =
                        value.ChannelTypeGuid == null
                        ? null
                        : value.ChannelTypeGuid.ToString();
                // A missing ChangeDate becomes default(DateTime), with ChangeDateSpecified on the
                // next line recording the absence.
                return001
                    .ChangeDate = value.ChangeDate.GetValueOrDefault();
                return001
                    .ChangeDateSpecified = value.ChangeDate.HasValue;
                // The null check matters because ToString on an empty Guid? yields an empty
                // string, which the reverse parse would reject.
                return001
                    .ChangeUser = value.ChangeUser == null ? null : value.ChangeUser.ToString();
                return001
                    .CreateDate = value.CreateDate.GetValueOrDefault();
                return001
                    .CreateDateSpecified = value.CreateDate.HasValue;
                // CreateUser follows the same null-preserving rule as ChangeUser.
                return001
                    .CreateUser = value.CreateUser == null ? null : value.CreateUser.ToString();


                // Only CurrentUuid is carried for a channel, reached by casting to
                // NhCurrentUuidEntity; a channel that is not that type fails here and the error is
                // wrapped.
                return001
                    .CurrentUuid = ((NhCurrentUuidEntity) value).CurrentUuid.ToString();


                // A null Enabled is sent as false with EnabledSpecified false, so the reverse
                // direction can restore the null.
                return001
                    .Enabled = value.Enabled.GetValueOrDefault();
                return001
                    .EnabledSpecified = value.Enabled.HasValue;
                // Module carries the owning module's Guid as a string, and null stays null.
                return001
                    .Module =
                        value.ModuleGuid == null
                        ? null
                        : value.ModuleGuid.ToString();


                return001
                    .ChannelDevice = value.ChannelDevice;
                return001
                    .Name = value.Name;
                // In an unchecked context a negative index wraps around, so -1 becomes 4294967295;
                // the Int32 cast in ServiceToBusiness maps it back to -1.
                return001
                    .TypeIndex = (UInt32) value.TypeIndex;


                // IsNew is copied as is in both directions.
                return001
                    .IsNew = value.IsNew;


                // The service parameter is never used here; no nested object is translated.
                return return001;
            }
            catch (Exception e)
            {
                // The message names NhChannel, and e is kept as the inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhChannel)), e);
            }
        }

        /// <summary>
        /// Converts an api class into the business class.
        /// </summary>
        /// <param name="service">
        /// The subordinate translators.
        /// </param>
        /// <param name="value">
        /// The api object.
        /// </param>
        /// <returns>
        /// The api object.
        /// </returns>
        protected override NhChannel ServiceToBusiness(IEntityTranslatorService service, ChannelType value)
        {
            // A malformed Guid string in any reference field throws a FormatException, which is
            // wrapped below.
            try
            {
                var return001 = new NhChannel();


                // A null ChannelType1 gives a null Guid; an empty or malformed string throws
                // instead of being treated as null.
                return001
                    .ChannelTypeGuid =
                        value.ChannelType1 == null
                        ? default(Guid?)
                        : new Guid?(new Guid(value.ChannelType1));
                // ChangeDateSpecified decides null versus value; the date itself is ignored when
                // the flag is false.
                return001
                    .ChangeDate =
                        value.ChangeDateSpecified
                        ? new DateTime?(value.ChangeDate)
                        : default(DateTime?);
                return001
                    .ChangeUser =
                        value.ChangeUser == null
                        ? default(Guid?)
                        : new Guid?(new Guid(value.ChangeUser));
                // CreateDate is rebuilt the same way, driven only by CreateDateSpecified.
                return001
                    .CreateDate =
                        value.CreateDateSpecified
                        ? new DateTime?(value.CreateDate)
                        : default(DateTime?);
                return001
                    .CreateUser =
                        value.CreateUser == null
                        ? default(Guid?)
                        : new Guid?(new Guid(value.CreateUser));


                ((NhCurrentUuidEntity) return001)
                    .CurrentUuid = new Guid(value.CurrentUuid);


                // Enabled becomes null whenever EnabledSpecified is false, even if Enabled holds
                // true.
                return001
                    .Enabled =
                        value.EnabledSpecified
                        ? new Boolean?(value.Enabled)
                        : default(Boolean?);
                // Module maps back into ModuleGuid by the same null-or-parse rule.
                return001
                    .ModuleGuid =
                        value.Module == null
                        ? default(Guid?)
                        : new Guid?(new Guid(value.Module));


                return001
                    .ChannelDevice = value.ChannelDevice;
                return001
                    .Name = value.Name;
                // An unsigned index above Int32.MaxValue turns negative in an unchecked context;
                // for example, 4294967295 becomes -1.
                return001
                    .TypeIndex = (Int32) value.TypeIndex;


                return001
                    .IsNew = value.IsNew;


                // Returns a newly built NhChannel with only the fields mapped above.
                return return001;
            }
            catch (Exception e)
            {
                // The message names the API type ChannelType, the input that failed.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ChannelType)), e);
            }
        }
    }
}
