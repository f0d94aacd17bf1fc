/*
 * Converts a logical input channel between the business entity NhLogicalInputChannel and the V160
 * service type LogicalInputChannelType, in both directions. Guid fields travel as strings, and a
 * missing optional reference is sent as null. Nullable dates travel as a value plus a Specified
 * flag. Each direction builds its target in one object initializer inside a try block, so any
 * failure during conversion, including a null input, surfaces as CommunicationTranslatorException
 * carrying the original exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;
using Attribute = System.Attribute;
using EntityTranslatorException = ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityTranslatorException;
using Object = System.Object;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    /// <summary>
    /// The service argument is not used in either direction, because every mapped field is a
    /// scalar, a Guid or a date.
    /// </summary>
    public class NhLogicalInputChannelTranslator : EntityMapperTranslator<NhLogicalInputChannel, LogicalInputChannelType>
    {

        protected override LogicalInputChannelType BusinessToService(IEntityTranslatorService service, NhLogicalInputChannel value)
        {
            try
            {
                // A null ChangeDate is sent as default(DateTime), which is 0001-01-01, with
                // ChangeDateSpecified false, and ServiceToBusiness turns that pair back into null.
                // A null ChangeUser becomes a null string. Scale is narrowed with a float cast
                // here, while the return direction assigns it without a cast.
                LogicalInputChannelType result =
                    new LogicalInputChannelType
                        {
							Active = value.Active,
							BaseUuid = value.BaseUuid.ToString(), 
							ChangeDate = value.ChangeDate.HasValue ? value.ChangeDate.Value : new DateTime(),
							ChangeDateSpecified = value.ChangeDate.HasValue,
							ChangeUser = value.ChangeUser.HasValue ? value.ChangeUser.ToString() : null,
							CreateDate = value.CreateDate.HasValue ? value.CreateDate.Value : new DateTime(),
							CreateDateSpecified = value.CreateDate.HasValue,
							CreateUser = value.CreateUser.HasValue ? value.CreateUser.ToString() : null,
							CurrentUuid = value.CurrentUuid.ToString(), 
							ExternalSource = value.ExternalSourceGuid.HasValue ? value.ExternalSourceGuid.ToString() : null,
							InputConfig = value.InputConfigGuid.HasValue ? value.InputConfigGuid.ToString() : null,
							Name = value.Name, 
							Scale = (float)value.Scale, 
							LogicalInputChannelType1 = value.LogicalInputChannelTypeGuid.HasValue ? value.LogicalInputChannelTypeGuid.ToString() : null,
							DisplayUnit =  value.UnitGuid.HasValue ? value.UnitGuid.ToString() : null
                        };
                return result;
            }
            catch (Exception ex)
            {
                // The message names the business type, so a failure here reads differently from
                // one in ServiceToBusiness, which names the service type.
                throw new CommunicationTranslatorException(
                    string.Format(
                        "Cannot translate {0}",
                        typeof(NhLogicalInputChannel)),
                    ex);
            }
        }

        /// <summary>
        /// BaseUuid and CurrentUuid are parsed without a null check, so a
        /// missing or malformed value throws here and is wrapped below. The other references become
        /// null Guids when absent.
        /// </summary>
        protected override NhLogicalInputChannel ServiceToBusiness(IEntityTranslatorService service, LogicalInputChannelType value)
        {
            try
            {
                // LogicalInputChannelType1 carries the channel type Guid and DisplayUnit carries
                // the unit Guid. Name goes through OnTheFlyTranslator.CheckAndTranslate only in
                // this direction; BusinessToService copies it unchanged.
                NhLogicalInputChannel result =
                    new NhLogicalInputChannel
                    {
						Active = value.Active,
						BaseUuid = new Guid(value.BaseUuid),
						ChangeDate =  value.ChangeDateSpecified ? value.ChangeDate : new DateTime?() ,
						ChangeUser =  value.ChangeUser != null ? new Guid(value.ChangeUser) : new Guid?() ,
						CreateDate =  value.CreateDateSpecified ? value.CreateDate : new DateTime?() ,
						CreateUser =  value.CreateUser != null ? new Guid(value.CreateUser) : new Guid?() ,
						CurrentUuid = new Guid(value.CurrentUuid),
						ExternalSourceGuid = value.ExternalSource != null ? new Guid(value.ExternalSource) :  new Guid?(),
						InputConfigGuid = value.InputConfig != null ? new Guid(value.InputConfig) : new Guid?(),
						Name = ElsaFen.LibInternal.Tools.EntityTranslator.Helpers.OnTheFlyTranslator.CheckAndTranslate(value.Name),
						Scale = value.Scale, 
						LogicalInputChannelTypeGuid = value.LogicalInputChannelType1 != null ? new Guid(value.LogicalInputChannelType1) : new Guid?(),
						UnitGuid = value.DisplayUnit != null ? new Guid(value.DisplayUnit) : new Guid?()
                    }   ;
                return result;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    string.Format(
                        "Cannot translate {0}",
                        typeof(LogicalInputChannelType)),
                    ex);
            }
        }

    }
}
