/*
 * Converts a logical input channel type between NhLogicalInputChannelType and the service type
 * LogicalInputChannelTypeType, in the same way as the channel translator but with fewer fields.
 * The fields are the two identity UUIDs, audit dates and users, Name and a ReadOnly flag. Guids
 * become strings on the way out and are parsed back on the way in. Every failure is rethrown as a
 * CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhLogicalInputChannelTypeTranslator : EntityMapperTranslator<NhLogicalInputChannelType, LogicalInputChannelTypeType>
    {
        protected override LogicalInputChannelTypeType BusinessToService(IEntityTranslatorService service, NhLogicalInputChannelType value)
        {
            try
            {
                // ChangeDate and CreateDate are each sent as GetValueOrDefault plus a Specified
                // flag taken from HasValue. ServiceToBusiness uses that flag to tell a real date
                // from an absent one.
                var serviceValue = new LogicalInputChannelTypeType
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
                                          Name = value.Name,
                                          ReadOnly = value.ReadOnly
                                      };

                return serviceValue;
            }
            catch (Exception ex)
            {
                // The message names the business type, so a failure here is recognisable as the
                // outgoing direction.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhLogicalInputChannelType)), ex);
            }
        }

        /// <summary>
        /// Unlike the channel translator, Name is copied as is here, with no OnTheFlyTranslator
        /// step. BaseUuid and CurrentUuid are parsed without a null check, so a null or malformed
        /// string throws and is wrapped below. For the optional users, a null string becomes a null
        /// Guid.
        /// </summary>
        protected override NhLogicalInputChannelType ServiceToBusiness(IEntityTranslatorService service, LogicalInputChannelTypeType value)
        {
            try
            {
                var businessValue = new NhLogicalInputChannelType
                                       {
                                           Active = value.Active,
                                           BaseUuid = new Guid(value.BaseUuid),
                                           ChangeDate = value.ChangeDateSpecified == false ? (DateTime?)null : value.ChangeDate,
                                           ChangeUser = value.ChangeUser == null ? null : (Guid?)new Guid(value.ChangeUser),
                                           CreateDate = value.CreateDateSpecified == false ? (DateTime?)null : value.CreateDate,
                                           CreateUser = value.CreateUser == null ? null : (Guid?)new Guid(value.CreateUser),
                                           CurrentUuid = new Guid(value.CurrentUuid),
                                           Name = value.Name,
                                           ReadOnly = value.ReadOnly
                                       };

                return businessValue;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(LogicalInputChannelTypeType)), ex);
            }
        }
    }
}
