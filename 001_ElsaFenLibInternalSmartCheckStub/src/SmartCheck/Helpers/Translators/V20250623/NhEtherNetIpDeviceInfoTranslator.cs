/*
 * Translates external device information, which carries optional PROFINET and EtherNet/IP
 * sections, between NhEtherNetIpDeviceInfo and ExternalDeviceInfoType. The device UUID is copied
 * directly. Each section is translated independently through IEntityTranslatorService, so one,
 * both or neither may be present. Failures are rewrapped as CommunicationTranslatorException with
 * the original as inner exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.EtherNetIp;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhEtherNetIpDeviceInfoTranslator : EntityMapperTranslator<NhEtherNetIpDeviceInfo, ExternalDeviceInfoType>
    {
        /// <summary>
        /// ExternalDeviceUuid is copied unchanged. A null PROFINETInfo or EtherNetIPInfo stays null
        /// and is not passed to the service. A present section is turned into its message type by
        /// whichever translator the service holds for PROFINETInfoType or EtherNetIPInfoType.
        /// </summary>
        protected override ExternalDeviceInfoType BusinessToService(IEntityTranslatorService service, NhEtherNetIpDeviceInfo value)
        {
            try
            {
                return new ExternalDeviceInfoType
                {
                    ExternalDeviceUuid = value.ExternalDeviceUuid,
                    PROFINETInfo = value.PROFINETInfo == null ? null : service.Translate<PROFINETInfoType>(value.PROFINETInfo),
                    EtherNetIPInfo = value.EtherNetIPInfo == null ? null : service.Translate<EtherNetIPInfoType>(value.EtherNetIPInfo),
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhEtherNetIpDeviceInfo)}", exception);
            }
        }

        /// <summary>
        /// This mirrors BusinessToService. The sections become NhProfinetInfoType and
        /// NhEtherNetIPInfoType, again only when present, so an absent section stays absent after a
        /// round trip.
        /// </summary>
        protected override NhEtherNetIpDeviceInfo ServiceToBusiness(IEntityTranslatorService service, ExternalDeviceInfoType value)
        {
            try
            {
                return new NhEtherNetIpDeviceInfo
                {
                    ExternalDeviceUuid = value.ExternalDeviceUuid,
                    PROFINETInfo = value.PROFINETInfo == null ? null : service.Translate<NhProfinetInfoType>(value.PROFINETInfo),
                    EtherNetIPInfo = value.EtherNetIPInfo == null ? null : service.Translate<NhEtherNetIPInfoType>(value.EtherNetIPInfo),
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ExternalDeviceInfoType)}", exception);
            }
        }
    }
}
