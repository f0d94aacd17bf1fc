/*
 * Converts a measuring point between the business entity and the service type. Identifiers are
 * Guids on one side and strings on the other. The nullable change and create dates map to a
 * DateTime plus a matching Specified flag, and the optional change and create users map to
 * nullable strings. Active and Name are copied unchanged, and any failure is wrapped in
 * CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator;
using ServiceTypes = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using BusinessTypes = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhMeasuringPointTranslator : EntityMapperTranslator<BusinessTypes.NhMeasuringPoint, ServiceTypes.MeasuringPointType>
    {
        #region Methods

        protected override ServiceTypes.MeasuringPointType BusinessToService(IEntityTranslatorService service, BusinessTypes.NhMeasuringPoint value)
        {
            try
            {
                // A null date becomes default(DateTime), which is 0001-01-01 00:00:00, with its
                // Specified flag set to false; a set date is copied with the flag true. A null
                // user stays null instead of becoming an empty string.
                return new ServiceTypes.MeasuringPointType()
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate ?? default(DateTime),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser == null ? null : value.ChangeUser.ToString(),
                    CreateDate = value.CreateDate ?? default(DateTime),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser == null ? null : value.CreateUser.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Name = value.Name,
                };
            }
            catch (Exception ex)
            {
                // Wraps any failure with the business measuring point type named, keeping the
                // cause as the inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(BusinessTypes.NhMeasuringPoint)), ex);
            }
        }

        protected override BusinessTypes.NhMeasuringPoint ServiceToBusiness(IEntityTranslatorService service, ServiceTypes.MeasuringPointType value)
        {
            try
            {
                // The date is taken only when its Specified flag is true, so a false flag gives
                // null even if a date value is present. A null user gives null, while an empty or
                // malformed user string throws, as do bad BaseUuid or CurrentUuid text.
                return new BusinessTypes.NhMeasuringPoint()
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified == false ? default(DateTime?) : value.ChangeDate,
                    ChangeUser = value.ChangeUser == null ? default(Guid?) : new Guid(value.ChangeUser),
                    CreateDate = value.CreateDateSpecified == false ? default(DateTime?) : value.CreateDate,
                    CreateUser = value.CreateUser == null ? default(Guid?) : new Guid(value.CreateUser),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    Name = value.Name,
                };
            }
            catch (Exception ex)
            {
                // The message names the service measuring point type, for example when one of the
                // Guid strings fails to parse.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ServiceTypes.MeasuringPointType)), ex);
            }
        }
        #endregion
    }
}
