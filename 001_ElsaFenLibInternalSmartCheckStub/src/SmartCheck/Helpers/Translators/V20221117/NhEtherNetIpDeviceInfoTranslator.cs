/*
 * Converts an EtherNet/IP device info entity to the service's ExternalDeviceInfoType and back. The
 * device UUID is assigned directly. The PROFINET and EtherNet/IP info blocks are each handed to
 * the translator service for their own entity pair, so nested conversion depends on translators
 * for those pairs.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.EtherNetIp;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhEtherNetIpDeviceInfoTranslator : EntityMapperTranslator<NhEtherNetIpDeviceInfo, ExternalDeviceInfoType>
    {
        protected override ExternalDeviceInfoType BusinessToService(IEntityTranslatorService service, NhEtherNetIpDeviceInfo value)
        {
            try
            {
                // A null block is passed through as null without calling the service. The two
                // blocks are checked independently, so a device may carry either, both or neither.
                return new ExternalDeviceInfoType
                {
                    ExternalDeviceUuid = value.ExternalDeviceUuid,
                    PROFINETInfo = value.PROFINETInfo == null
                        ? null
                        : service.Translate<PROFINETInfoType>(value.PROFINETInfo),
                    EtherNetIPInfo = value.EtherNetIPInfo == null
                        ? null
                        : service.Translate<EtherNetIPInfoType>(value.EtherNetIPInfo)
                };
            }
            catch (Exception e)
            {
                // Any failure, including one thrown inside a nested translation, is rethrown with
                // the source type in the message and the original kept as the inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhEtherNetIpDeviceInfo)}", e);
            }
        }

        protected override NhEtherNetIpDeviceInfo ServiceToBusiness(IEntityTranslatorService service, ExternalDeviceInfoType value)
        {
            try
            {
                // Mirrors the other direction, asking the service for the Nh entity types instead.
                return new NhEtherNetIpDeviceInfo
                {
                    ExternalDeviceUuid = value.ExternalDeviceUuid,
                    PROFINETInfo = value.PROFINETInfo == null
                        ? null
                        : service.Translate<NhProfinetInfoType>(value.PROFINETInfo),
                    EtherNetIPInfo = value.EtherNetIPInfo == null
                        ? null
                        : service.Translate<NhEtherNetIPInfoType>(value.EtherNetIPInfo)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ExternalDeviceInfoType)}", e);
            }
        }
    }
}
