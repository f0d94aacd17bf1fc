/*
 * Converts bearing-manufacturer records between the business entity and the SmartCheck V100
 * service type, in both directions. Each direction builds a new object field by field. GUIDs are
 * written out as strings and parsed back in, and each nullable date is paired with a Specified
 * flag so that a missing date survives the round trip. Any failure while copying is rethrown as a
 * CommunicationTranslatorException that names the source type and keeps the original error as its
 * inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    public class NhBearingManufacturerTranslator : EntityMapperTranslator<NhBearingManufacturer, BearingManufacturerType>
    {
        protected override BearingManufacturerType BusinessToService(IEntityTranslatorService service, NhBearingManufacturer value)
        {
            try
            {
                // A null CreateDate goes out as DateTime.MinValue with CreateDateSpecified false,
                // and a set date goes out with the flag true. The incoming side reads the flag,
                // not the date, so the null comes back. A null user GUID goes out as a null
                // string.
                return new BearingManufacturerType()

                {
                    Active = value.Active,
                    ChangeDate = value.ChangeDate.GetValueOrDefault(),
                    ChangeDateSpecified = value.ChangeDate != null,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate.GetValueOrDefault(),
                    CreateDateSpecified = value.CreateDate != null,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Name = value.Name
                };

            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhBearingManufacturer)}", ex);
            }
        }

        protected override NhBearingManufacturer ServiceToBusiness(IEntityTranslatorService service, BearingManufacturerType value)
        {
            try
            {
                // Only the user fields are null-checked. CurrentUuid must hold a parsable GUID; if
                // it is null or malformed, the Guid constructor throws and the catch below reports
                // it.
                return new NhBearingManufacturer()
                {
                    Active = value.Active,
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : default(DateTime?),
                    ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : default(Guid?),
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : default(DateTime?),
                    CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : default(Guid?),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    Name = value.Name
                };

            }
            catch (Exception ex)
            {
                // Unlike the outgoing side, this names the service type in the message.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(BearingManufacturerType)}", ex);
            }
        }
    }
}
