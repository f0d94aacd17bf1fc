/*
 * Converts measuring points between the business entity and the service type. Guids become strings
 * and are parsed back. Optional dates use the service type's paired Specified flags, and optional
 * user ids use null strings. Parse or null failures are rethrown as
 * CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{

    public class NhMeasuringPointTranslator : EntityMapperTranslator<NhMeasuringPoint, MeasuringPointType>
    {
        protected override MeasuringPointType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhMeasuringPoint value)
        {
            try
            {
                return new MeasuringPointType
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate != null ? (DateTime)value.ChangeDate : new DateTime(),
                    ChangeDateSpecified = value.ChangeDate != null,
                    ChangeUser = value.ChangeUser.HasValue ? value.ChangeUser.ToString() : null,
                    CreateDate = value.CreateDate != null ? (DateTime)value.CreateDate : new DateTime(),
                    CreateDateSpecified = value.CreateDate != null,
                    CreateUser = value.CreateUser.HasValue ? value.CreateUser.ToString() : null,
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Name = value.Name,
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMeasuringPoint)), e);
            }
        }

        protected override NhMeasuringPoint ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, MeasuringPointType value)
        {
            try
            {
                return new NhMeasuringPoint
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? new DateTime?(value.ChangeDate) : null,
                    ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : new Guid?(),
                    CreateDate = value.CreateDateSpecified ? new DateTime?(value.CreateDate) : null,
                    CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : new Guid?(),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    Name = value.Name
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MeasuringPointType)), e);
            }
        }
    }
}
