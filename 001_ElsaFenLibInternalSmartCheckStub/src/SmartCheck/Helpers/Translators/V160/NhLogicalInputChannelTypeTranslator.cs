/*
 * Converts logical input channel type records between NhLogicalInputChannelType and the V160
 * service type LogicalInputChannelTypeType. It follows the same field rules as the channel
 * translator: Guids go as strings, optional user Guids go as null strings when absent, and
 * nullable dates go as a value with a Specified flag. Every conversion error is rethrown as
 * CommunicationTranslatorException.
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
    public class NhLogicalInputChannelTypeTranslator : EntityMapperTranslator<NhLogicalInputChannelType, LogicalInputChannelTypeType>
    {

        protected override LogicalInputChannelTypeType BusinessToService(IEntityTranslatorService service, NhLogicalInputChannelType value)
        {
            try
            {
                // An unset CreateDate goes out as default(DateTime) with CreateDateSpecified
                // false, and the reverse direction reads that pair back as null. ReadOnly and
                // Active are copied as they are.
                LogicalInputChannelTypeType result =
                    new LogicalInputChannelTypeType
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
							Name = value.Name, 
							ReadOnly = value.ReadOnly
                        };
                return result;
            }
            catch (Exception ex)
            {
                // Wrapping keeps the original exception as the inner exception, for example a
                // NullReferenceException when value itself is null.
                throw new CommunicationTranslatorException(
                    string.Format(
                        "Cannot translate {0}",
                        typeof(NhLogicalInputChannelType)),
                    ex);
            }
        }

        protected override NhLogicalInputChannelType ServiceToBusiness(IEntityTranslatorService service, LogicalInputChannelTypeType value)
        {
            try
            {
                // BaseUuid and CurrentUuid are parsed with no null check, so a null or malformed
                // string makes the Guid constructor throw and lands in the catch below. Unlike the
                // channel translator, this one copies Name as is, with no OnTheFlyTranslator step.
                NhLogicalInputChannelType result =
                    new NhLogicalInputChannelType
                    {
						Active = value.Active,
						BaseUuid = new Guid(value.BaseUuid),
						ChangeDate =  value.ChangeDateSpecified ? value.ChangeDate : new DateTime?() ,
						ChangeUser =  value.ChangeUser != null ? new Guid(value.ChangeUser) : new Guid?() ,
						CreateDate =  value.CreateDateSpecified ? value.CreateDate : new DateTime?() ,
						CreateUser =  value.CreateUser != null ? new Guid(value.CreateUser) : new Guid?() ,
						CurrentUuid = new Guid(value.CurrentUuid),
						Name = value.Name, 
						ReadOnly = value.ReadOnly
                    }   ;
                return result;
            }
            catch (Exception ex)
            {
                // The message names the service type, which tells this direction's failures apart
                // from those of BusinessToService.
                throw new CommunicationTranslatorException(
                    string.Format(
                        "Cannot translate {0}",
                        typeof(LogicalInputChannelTypeType)),
                    ex);
            }
        }

    }
}
