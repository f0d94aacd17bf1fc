namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

    /// <summary>
    /// Implements the Entity Mapper translator for the NhExternalSource entities.
    /// </summary>
    public class NhExternalSourceTranslator : EntityMapperTranslator<NhExternalSource, ExternalSourceType>
    {
        /// <summary>
        /// Implementation of the business to service translation.
        /// </summary>
        /// <param name="service">Entity Translator instance.</param>
        /// <param name="value">Input business value instance.</param>
        /// <returns>Created service value instance.</returns>
        /// <exception cref="CommunicationTranslatorException">On any error or exception thrown in this method.</exception>
        protected override ExternalSourceType BusinessToService(IEntityTranslatorService service, NhExternalSource value)
        {
            // Any exception from a conversion below, including a null reference from a missing
            // value, is wrapped so callers only have to catch CommunicationTranslatorException.
            try
            {
                // Nullable dates are sent as a value plus a Specified flag, because the XML
                // serializer omits an element only when its Specified flag is false. A missing
                // date goes out as default(DateTime) with the flag false, so the receiver must
                // check the flag and not the value. Guids travel as strings, and an absent
                // ChangeUser or CreateUser stays null instead of becoming an empty Guid.
                return new ExternalSourceType
                {
                    Active                = value.Active,
                    BaseUuid              = value.BaseUuid.ToString(),
                    ChangeDate            = value.ChangeDate ?? default(DateTime),
                    ChangeDateSpecified   = value.ChangeDate.HasValue,
                    ChangeUser            = value.ChangeUser == null ? null : value.ChangeUser.ToString(),
                    CreateDate            = value.CreateDate ?? default(DateTime),
                    CreateDateSpecified   = value.CreateDate.HasValue,
                    CreateUser            = value.CreateUser == null ? null : value.CreateUser.ToString(),
                    CurrentUuid           = value.CurrentUuid.ToString(),
                    ExternalDevice        = value.ExternalDeviceGuid?.ToString(),
                    ExternalSourceDetails = value.ExternalSourceDetailsObject == null ? null : service.Translate<ExternalSourceDetailsXmlType>(value.ExternalSourceDetailsObject),
                    InputUnit             = value.UnitGuid?.ToString(),
                    Name                  = value.Name
                };
            }
            catch (Exception e)
            {
                // The message names the source type of this direction, so a failure log shows
                // which way the conversion ran.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhExternalSource)}", e);
            }
        }

        /// <summary>
        /// Implementation of the service to business translation.
        /// </summary>
        /// <param name="service">Entity Translator instance.</param>
        /// <param name="value">Input service value instance.</param>
        /// <returns>Created business value instance.</returns>
        /// <exception cref="CommunicationTranslatorException">On any error or exception thrown in this method.</exception>
        protected override NhExternalSource ServiceToBusiness(IEntityTranslatorService service, ExternalSourceType value)
        {
            // new Guid throws on a null or malformed string. Because of that, BaseUuid and
            // CurrentUuid must be present and valid, or the whole record fails.
            try
            {
                // The Specified flags decide the nullable dates, so a date the service sends
                // without its flag is dropped. This mirrors the outbound mapping, which makes a
                // round trip keep null dates null.
                return new NhExternalSource
                {
                    Active                   = value.Active,
                    BaseUuid                 = new Guid(value.BaseUuid),
                    ChangeDate               = value.ChangeDateSpecified ? new DateTime?(value.ChangeDate) : default(DateTime?),
                    ChangeUser               = value.ChangeUser == null ? default(Guid?) : new Guid(value.ChangeUser),
                    CreateDate               = value.CreateDateSpecified ? new DateTime?(value.CreateDate) : default(DateTime?),
                    CreateUser               = value.CreateUser == null ? default(Guid?) : new Guid(value.CreateUser),
                    CurrentUuid              = new Guid(value.CurrentUuid),
                    ExternalDeviceGuid       = value.ExternalDevice == null ? default(Guid?) : new Guid(value.ExternalDevice),
                    ExternalSourceDetailsObject = value.ExternalSourceDetails == null 
                        ? null 
                        : service.Translate<NhBusinessEntities.BusinessEntities.Details.External.NhExternalSourceDetails>(value.ExternalSourceDetails),
                    UnitGuid                 = value.InputUnit == null ? default(Guid?) : new Guid(value.InputUnit),
                    Name                     = value.Name
                };
            }
            catch (Exception e)
            {
                // The original exception stays attached as InnerException, and the outer message
                // names the service type.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ExternalSourceType)}", e);
            }
        }
    }
}
