/*
 * Maps an external source record between the business entity and the V20210506 service type. Guids
 * travel as strings and nullable dates as a value plus Specified flag. The nested details object
 * goes back through the translator service, using the type pair that
 * NhExternalSourceDetailsTranslator maps. Some fields change name on the way: UnitGuid is
 * InputUnit, ExternalDeviceGuid is ExternalDevice and ExternalSourceDetailsObject is
 * ExternalSourceDetails. Errors in either direction surface as CommunicationTranslatorException.
 */
using System;
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using SmartCheckV20210506 = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    using NhBusinessEntities = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    public class NhExternalSourceTranslator : ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhBusinessEntities.NhExternalSource, SmartCheckV20210506.ExternalSourceType>
    {
        /// <summary>
        /// Guid.ToString writes the default hyphenated form, which new Guid in ServiceToBusiness
        /// parses back. So a business-to-service-to-business round trip keeps every id, including
        /// the nullable user, device and unit ids.
        /// </summary>
        protected override SmartCheckV20210506.ExternalSourceType BusinessToService(IEntityTranslatorService service, NhBusinessEntities.NhExternalSource value)
        {
            // A null details object is passed on as null and is never handed to service.Translate,
            // so a source without details translates cleanly.
            try
            {
                // BaseUuid and CurrentUuid are always written, while ChangeUser, CreateUser,
                // ExternalDeviceGuid and UnitGuid become null when absent and the dates fall back to
                // default with Specified false.
                return new SmartCheckV20210506.ExternalSourceType()
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate.GetValueOrDefault(),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser.HasValue ? value.ChangeUser.ToString() : null,
                    CreateDate = value.CreateDate.GetValueOrDefault(),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser.HasValue ? value.CreateUser.ToString() : null,
                    CurrentUuid = value.CurrentUuid.ToString(),
                    ExternalDevice = value.ExternalDeviceGuid?.ToString(),
                    ExternalSourceDetails = value.ExternalSourceDetailsObject==null? null: service.Translate<SmartCheckV20210506.ExternalSourceDetailsXmlType>(value.ExternalSourceDetailsObject),
                    InputUnit = value.UnitGuid?.ToString(),
                    Name = value.Name,
                };
            }
            catch (Exception ex)
            {
                // Any failure, including one raised inside the nested details translation, is
                // wrapped here and kept as InnerException.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhBusinessEntities.NhExternalSource)), ex);
            }
        }

        /// <summary>
        /// Reverses BusinessToService field by field. Active and Name are copied unchanged, and
        /// every other field is parsed from a string or translated, so an entity written and read
        /// back keeps the same ids, dates and nullability.
        /// </summary>
        protected override NhBusinessEntities.NhExternalSource ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20210506.ExternalSourceType value)
        {
            try
            {
                // new Guid throws on a null or malformed string, so missing BaseUuid or CurrentUuid
                // fails the whole translation, while missing users, device, unit or dates become null.
                return new NhBusinessEntities.NhExternalSource()
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? new DateTime?(value.ChangeDate) : null,
                    ChangeUser = value.ChangeUser != null ? new Guid?(new Guid(value.ChangeUser)) : null,
                    CreateDate = value.CreateDateSpecified ? new DateTime?(value.CreateDate) : null,
                    CreateUser = value.CreateUser != null ? new Guid?(new Guid(value.CreateUser)) : null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    ExternalDeviceGuid = value.ExternalDevice != null ? new Guid?(new Guid(value.ExternalDevice)) : null,
                    ExternalSourceDetailsObject = value.ExternalSourceDetails==null? null: service.Translate<NhBusinessEntities.Details.External.NhExternalSourceDetails>(value.ExternalSourceDetails),
                    UnitGuid = value.InputUnit != null ? new Guid?(new Guid(value.InputUnit)) : null,
                    Name = value.Name,
                };
            }
            catch (Exception ex)
            {
                // The message names the service type, which shows that the service-to-business
                // direction failed.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckV20210506.ExternalSourceType)), ex);
            }
        }
    }
}
