/*
 * Converts a measuring point between the business form and the service form. On the business side
 * the dates and user ids are nullable. On the service side each date is a plain value with a
 * Specified flag, and each user id is a string that may be null. The active flag and name are
 * copied unchanged. The base and current ids move between Guid and string.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using System;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhMeasuringPointTranslator : EntityMapperTranslator<NhMeasuringPoint, MeasuringPointType>
    {
        protected override MeasuringPointType BusinessToService(IEntityTranslatorService service, NhMeasuringPoint value)
        {
            try
            {
                // A missing date becomes DateTime.MinValue with its Specified flag false, so the
                // flag, not the date, says whether a date exists. A missing user becomes null, and
                // a present one becomes the Guid's hyphenated text.
                return new MeasuringPointType
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate?? DateTime.MinValue,
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser.HasValue ? value.ChangeUser.ToString() : null,
                    CreateDate = value.CreateDate ?? DateTime.MinValue,
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser.HasValue ? value.CreateUser.ToString() : null,
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Name = value.Name
                };
            }
            catch (Exception exc)
            {
                // Any exception, including from ToString on the ids, is rethrown with this type's
                // name and the original error as the inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {nameof(NhMeasuringPoint)}", exc);
            }
        }

        protected override NhMeasuringPoint ServiceToBusiness(IEntityTranslatorService service, MeasuringPointType value)
        {
            try
            {
                // A date is kept only when its Specified flag is true; with the flag false even a
                // real date is dropped to null. A null user string stays null, but a non-null
                // string must be a valid Guid or new Guid throws. BaseUuid and CurrentUuid are
                // required and are parsed without a null check.
                return new NhMeasuringPoint
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? (DateTime?)value.ChangeDate : null,
                    ChangeUser = value.ChangeUser != null ? (Guid?)new Guid(value.ChangeUser) : null,
                    CreateDate = value.CreateDateSpecified ? (DateTime?)value.CreateDate : null,
                    CreateUser = value.CreateUser != null ? (Guid?)new Guid(value.CreateUser) : null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    Name = value.Name
                };
            }
            catch (Exception exc)
            {
                // Parse failures from any of the four Guid conversions end up here.
                throw new CommunicationTranslatorException($"Cannot translate {nameof(MeasuringPointType)}", exc);
            }
        }
    }
}
