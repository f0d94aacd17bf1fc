/*
 * Converts a logbook entry between the business entity and the service type. The business side
 * uses nullable dates, a nullable user Guid and a nullable int level; the service side uses
 * DateTime fields with Specified flags, Guid strings and an unsigned level. Message and ReadOnly
 * are copied as is and every other member is reshaped. A failure in either direction becomes a
 * CommunicationTranslatorException naming the source type.
 */
using System;
using NhBsEntities = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using SmartCheckServ2016_07_13 = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhLogbookTranslator : ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhBsEntities.NhLogbook, SmartCheckServ2016_07_13.LogBookType>
    {
        /// <summary>
        /// Translates a business entity into a service entity.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        protected override SmartCheckServ2016_07_13.LogBookType BusinessToService(
            ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhBsEntities.NhLogbook value)
        {
            try
            {
                // A missing date becomes default(DateTime) with its Specified flag false, since
                // the service DateTime cannot be null. A missing level becomes 0, so null and 0
                // look the same to the service and both come back as 0. CreateUser and CurrentUuid
                // become Guid strings, with CreateUser null when absent.
                SmartCheckServ2016_07_13.LogBookType c = new SmartCheckServ2016_07_13.LogBookType()
                {
                    CreateDate = value.CreateDate ?? default(System.DateTime),
                    CreateDateSpecified = value.CreateDate != null,
                    CreateUser = value.CreateUser != null ? value.CreateUser.ToString() : null,
                    ChangeDate = value.ChangeDate ?? default(System.DateTime),
                    ChangeDateSpecified = value.ChangeDate != null,
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Level = (uint)(value.Level ?? 0),
                    Message = value.Message,
                    ReadOnly = value.ReadOnly
                };

                return c;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhBsEntities.NhLogbook)), ex);
            }
        }

        /// <summary>
        /// Translates a service entity into a business entity.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        protected override NhBsEntities.NhLogbook ServiceToBusiness(
            ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, SmartCheckServ2016_07_13.LogBookType value)
        {
            try
            {
                // The Specified flag, not the DateTime value, decides presence: a date with
                // CreateDateSpecified false comes back as null whatever it holds. Guid strings are
                // parsed with new Guid, so a malformed CreateUser, or a missing or malformed
                // CurrentUuid, throws and is wrapped below. Level is cast back to int.
                NhBsEntities.NhLogbook c = new NhBsEntities.NhLogbook()
                {
                    CreateDate = !value.CreateDateSpecified ? (DateTime?)null : value.CreateDate,
                    CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : (Guid?)null,
                    ChangeDate = !value.ChangeDateSpecified ? (DateTime?)null : value.ChangeDate,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    Level = (int)value.Level,
                    Message = value.Message,
                    ReadOnly = value.ReadOnly,
                };

                return c;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckServ2016_07_13.LogBookType)), ex);
            }
        }
    }
}
