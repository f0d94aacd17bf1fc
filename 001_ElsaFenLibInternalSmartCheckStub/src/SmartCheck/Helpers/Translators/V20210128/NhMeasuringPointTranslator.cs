/*
 * Converts a measuring point between the business entity and the V20210128 service type. Optional
 * dates are nullable on the business side. On the service side they are carried as a value plus a
 * Specified flag, the pattern XmlSerializer uses to decide whether an optional element is written.
 * Optional user references are nullable Guids that become either null or a Guid string.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhMeasuringPointTranslator : EntityMapperTranslator<NhMeasuringPoint, MeasuringPointType>
    {
        protected override MeasuringPointType BusinessToService(IEntityTranslatorService service, NhMeasuringPoint value)
        {
            try
            {
                // A missing ChangeDate or CreateDate becomes DateTime.MinValue through
                // GetValueOrDefault, with its Specified flag set to false. The null-conditional
                // operator keeps an absent user as a null string instead of throwing.
                return new MeasuringPointType
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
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
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMeasuringPoint)}", e);
            }
        }
        protected override NhMeasuringPoint ServiceToBusiness(IEntityTranslatorService service, MeasuringPointType value)
        {
            try
            {
                // The Specified flag alone decides the date: a false flag yields null even when
                // ChangeDate or CreateDate holds a value. A null user string becomes a null Guid,
                // but an empty string is not null, so it reaches new Guid and throws.
                return new NhMeasuringPoint
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? new DateTime?(value.ChangeDate) : null,
                    ChangeUser = value.ChangeUser != null ? new Guid?(new Guid(value.ChangeUser)) : null,
                    CreateDate = value.CreateDateSpecified ? new DateTime?(value.CreateDate) : null,
                    CreateUser = value.CreateUser != null ? new Guid?(new Guid(value.CreateUser)) : null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    Name = value.Name
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(MeasuringPointType)}", e);
            }
        }
    }
}
