/*
 * Converts the link between a machine and a bearing between NhMachineBearingMap and
 * MachineBearingCacheMapType. Only three values travel: the Active flag and the two Guid links. On
 * the service side the links are written as strings, BearingGuid as BearingCache and MachineGuid
 * as Machine. Errors in either direction come out as a CommunicationTranslatorException with the
 * original as inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhMachineBearingMapTranslator : EntityMapperTranslator<NhMachineBearingMap, MachineBearingCacheMapType>
    {
        protected override MachineBearingCacheMapType BusinessToService(IEntityTranslatorService service, NhMachineBearingMap value)
        {
            try
            {
                // A missing link is sent as a null string rather than formatted. ServiceToBusiness
                // turns exactly that case back into a null Guid.
                var serviceValue = new MachineBearingCacheMapType
                                      {
                                          Active = value.Active,
                                          BearingCache = value.BearingGuid == null ? null : value.BearingGuid.ToString(),
                                          Machine = value.MachineGuid == null ? null : value.MachineGuid.ToString()
                                      };

                return serviceValue;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMachineBearingMap)), ex);
            }
        }

        /// <summary>
        /// A null BearingCache or Machine string gives a null link, as the outgoing direction
        /// sends it; a malformed one throws.
        /// </summary>
        protected override NhMachineBearingMap ServiceToBusiness(IEntityTranslatorService service, MachineBearingCacheMapType value)
        {
            try
            {
                // Only Active and the two links are set. Any other members of NhMachineBearingMap
                // keep whatever values its own initialisation gives them.
                var businessValue = new NhMachineBearingMap
                                       {
                                           Active = value.Active,
                                           BearingGuid = value.BearingCache == null ? (Guid?)null : new Guid(value.BearingCache),
                                           MachineGuid = value.Machine == null ? (Guid?)null : new Guid(value.Machine)
                                       };

                return businessValue;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MachineBearingCacheMapType)), ex);
            }
        }
    }
}
