/*
 * Translates a bearing manufacturer record between the business entity and the SmartCheck service
 * type. Guid fields travel as strings on the service side. Nullable dates travel as a non-nullable
 * DateTime paired with a Specified flag. Each direction converts these representations, while
 * Active and Name are copied directly.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    using System;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    
    using SmartCheckType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.BearingManufacturerType;
    
    public class NhBearingManufacturerTranslator : EntityMapperTranslator<NhBearingManufacturer, SmartCheckType>
    {
        protected override SmartCheckType BusinessToService(IEntityTranslatorService service, NhBearingManufacturer value)
        {
            try
            {
                // A null ChangeDate becomes default(DateTime) with ChangeDateSpecified false. The
                // reverse path reads the flag rather than the date, so the null comes back as
                // null.
                return new SmartCheckType()
                {
                    Active = value.Active,
                    ChangeDate = value.ChangeDate ?? default(DateTime),
                    ChangeDateSpecified = value.ChangeDate != null,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate ?? default(DateTime),
                    CreateDateSpecified = value.CreateDate != null,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Name = value.Name
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhBearingManufacturer)}", ex);
            }
        }

        protected override NhBearingManufacturer ServiceToBusiness(IEntityTranslatorService service, SmartCheckType value)
        {
            try
            {
                return new NhBearingManufacturer
                {
                    Active = value.Active,
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : default(DateTime?),
                    ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : default(Guid?),
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : default(DateTime?),
                    CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : default(Guid?),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    Name = value.Name,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(SmartCheckType)}", ex);
            }
        }
    }
}
