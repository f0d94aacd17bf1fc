namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    using System;

    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.EtherNetIp;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

    /// <summary>
    /// Class for mapping <see cref="NhEtherNetIpDeviceInfo"/> to <see cref="ExternalDeviceInfoType"/> and vice versa
    /// </summary>
    public class NhEtherNetIpDeviceInfoTranslator : EntityMapperTranslator<NhEtherNetIpDeviceInfo, ExternalDeviceInfoType>
    {

        /// <summary>
        /// Translates a business object into a service entity.
        /// </summary>
        /// <param name="service">The entity translator service performing the translation</param>
        /// <param name="value">The business object that needs to be translated</param>
        /// <returns>The service entity that as translated from the business object.</returns>
        /// <exception cref="CommunicationTranslatorException">Thrown when the business object cannot be translated.</exception>
        protected override ExternalDeviceInfoType BusinessToService(IEntityTranslatorService service, NhEtherNetIpDeviceInfo value)
        {
            try
            {
                // PROFINETInfo and EtherNetIPInfo are each translated only when present; both, one
                // or neither may be set.
                ExternalDeviceInfoType result = new ExternalDeviceInfoType
                {
                    ExternalDeviceUuid = value.ExternalDeviceUuid,
                    PROFINETInfo = value.PROFINETInfo == null ? null : service.Translate<PROFINETInfoType>(value.PROFINETInfo),
                    EtherNetIPInfo = value.EtherNetIPInfo == null ? null : service.Translate<EtherNetIPInfoType>(value.EtherNetIPInfo),

                };
                return result;
            }
            catch (Exception ex)
            {

                // Errors from either nested info translation are reported under this business
                // type.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhEtherNetIpDeviceInfo)}", ex);
            }
        }

        /// <summary>
        /// Translate a service entity to a business object
        /// </summary>
        /// <param name="service">The entity translator service performing the translation</param>
        /// <param name="value">The service entity that must be translated</param>
        /// <returns>The business object resulting from the translation</returns>
        /// <exception cref="CommunicationTranslatorException">Thrown when the service entity cannot be translated</exception>
        protected override NhEtherNetIpDeviceInfo ServiceToBusiness(IEntityTranslatorService service, ExternalDeviceInfoType value)
        {
            try
            {
                // This mirrors the outgoing mapping, so a missing info block on the device stays
                // null in the model.
                NhEtherNetIpDeviceInfo result = new NhEtherNetIpDeviceInfo
                {
                    ExternalDeviceUuid = value.ExternalDeviceUuid,
                    PROFINETInfo = value.PROFINETInfo == null ? null : service.Translate<NhProfinetInfoType>(value.PROFINETInfo),
                    EtherNetIPInfo = value.EtherNetIPInfo == null ? null : service.Translate<NhEtherNetIPInfoType>(value.EtherNetIPInfo),

                };
                return result;
            }
            catch (Exception ex)
            {

                // The message names the contract type, so it is clear which direction failed.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ExternalDeviceInfoType)}", ex);
            }
        }
    }
}
