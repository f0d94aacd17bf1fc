/*
 * Converts a measuring point between the business entity and the service-contract type, in both
 * directions. Guid identifiers travel as strings. Each nullable date travels as a plain value plus
 * a Specified flag that records whether it was present. Any failure in either direction, such as a
 * null input or an identifier string that cannot be parsed, surfaces as
 * CommunicationTranslatorException with the original exception kept as its inner exception.
 */
using System;
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    public class NhMeasuringPointTranslator: EntityMapperTranslator<NhMeasuringPoint, MeasuringPointType>
    {
        protected override MeasuringPointType BusinessToService(IEntityTranslatorService service, NhMeasuringPoint value)
        {
            try
            {
                // A missing date becomes DateTime.MinValue with its Specified flag false. For
                // example, a null ChangeDate gives ChangeDate = MinValue and ChangeDateSpecified =
                // false, and ServiceToBusiness turns that pair back into null. Null user ids stay
                // null rather than becoming strings.
                MeasuringPointType result = new MeasuringPointType
                                                {
                                                    Active = value.Active,
                                                    BaseUuid = value.BaseUuid.ToString(),
                                                    ChangeDate = value.ChangeDate.GetValueOrDefault(),
                                                    ChangeDateSpecified = value.ChangeDate.HasValue,
                                                    ChangeUser = value.ChangeUser == null ? null : value.ChangeUser.ToString(),
                                                    CreateDate = value.CreateDate.GetValueOrDefault(),
                                                    CreateDateSpecified = value.CreateDate.HasValue,
                                                    CreateUser = value.CreateUser == null ? null : value.CreateUser.ToString(),
                                                    CurrentUuid = value.CurrentUuid.ToString(),
                                                    Name = value.Name
                                                };
                return result;

            }
            catch (Exception ex)
            {
                // Every failure is wrapped here with its cause kept as the inner exception, and
                // the message names the source type.
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhMeasuringPoint)), ex);
            }
        }

        protected override NhMeasuringPoint ServiceToBusiness(IEntityTranslatorService service, MeasuringPointType value)
        {
            try
            {
                // Here the Specified flags decide nullability, so the MinValue placeholder never
                // reaches the entity. new Guid throws FormatException for a malformed string and
                // ArgumentNullException for a null BaseUuid or CurrentUuid; both are wrapped
                // below.
                NhMeasuringPoint result = new NhMeasuringPoint
                    {
                        Active = value.Active,
                        BaseUuid = new Guid(value.BaseUuid),
                        ChangeDate = value.ChangeDateSpecified ? (DateTime?) value.ChangeDate : null,
                        ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : (Guid?) null,
                        CreateDate = value.CreateDateSpecified ? (DateTime?) value.CreateDate : null,
                        CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : (Guid?) null,
                        CurrentUuid = new Guid(value.CurrentUuid),
                        Name = value.Name
                    };
                return result;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(MeasuringPointType)), ex);
            }
        }
    }
}
