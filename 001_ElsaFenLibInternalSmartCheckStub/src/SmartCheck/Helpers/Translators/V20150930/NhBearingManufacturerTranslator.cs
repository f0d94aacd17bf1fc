/*
 * Converts bearing manufacturer records between the business entity and the SmartCheck V20150930
 * service type, in both directions. Nullable dates become a value plus a Specified flag on the way
 * out, and are rebuilt from that flag on the way in. Guid ids and user references travel as
 * strings. Any failure in either direction is rewrapped as a CommunicationTranslatorException that
 * names the source type.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    using System;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

    public class NhBearingManufacturerTranslator : EntityMapperTranslator<NhBearingManufacturer, BearingManufacturerType>
    {
        /// <summary>
        /// A missing date is sent as new DateTime(), which is DateTime.MinValue, with its Specified
        /// flag false. The receiver must therefore read the flag, not the date, to tell an absent
        /// date from a present one. A null user becomes a null string.
        /// </summary>
        protected override BearingManufacturerType BusinessToService(IEntityTranslatorService service, NhBearingManufacturer value)
        {
            try
            {
                return new BearingManufacturerType
                {
                    Active = value.Active,
                    ChangeDate = value.ChangeDate ?? new DateTime(),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate ?? new DateTime(),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Name = value.Name
                };
            }
            catch (Exception ex)
            {
                // The original exception, such as a NullReferenceException for a null entity, is
                // kept as the inner exception.
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhBearingManufacturer)), ex);
            }
        }

        /// <summary>
        /// A date is taken only when its Specified flag is true, and a user string is parsed only
        /// when non-null. CurrentUuid has no null check, so a null or malformed id throws and the
        /// whole record fails.
        /// </summary>
        protected override NhBearingManufacturer ServiceToBusiness(IEntityTranslatorService service, BearingManufacturerType value)
        {
            try
            {
                return new NhBearingManufacturer
                {
                    Active = value.Active,
                    ChangeDate = value.ChangeDateSpecified ? (DateTime?)value.ChangeDate : default(DateTime?),
                    ChangeUser = value.ChangeUser != null ? (Guid?)new Guid(value.ChangeUser) : default(Guid?),
                    CreateDate = value.CreateDateSpecified ? (DateTime?)value.CreateDate : default(DateTime?),
                    CreateUser = value.CreateUser != null ? (Guid?)new Guid(value.CreateUser) : default(Guid?),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    Name = value.Name
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(BearingManufacturerType)), ex);
            }
        }
    }
}
