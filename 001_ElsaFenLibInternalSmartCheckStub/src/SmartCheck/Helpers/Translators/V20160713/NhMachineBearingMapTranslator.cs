/*
 * Converts the link between a machine and a bearing between business and service form. It carries
 * the Active flag and two Guid references; the business BearingGuid and MachineGuid map to the
 * service string members BearingCache and Machine. Each reference is optional in both directions,
 * and failures become CommunicationTranslatorException naming the source type.
 */
using System;
using NhBsEntities = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using SmartCheckServ2016_07_13 = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhMachineBearingMapTranslator : ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhBsEntities.NhMachineBearingMap, SmartCheckServ2016_07_13.MachineBearingCacheMapType>
    {
        /// <summary>
        /// Translates a business entity into a service entity.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        protected override SmartCheckServ2016_07_13.MachineBearingCacheMapType BusinessToService(
            ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhBsEntities.NhMachineBearingMap value)
        {
            try
            {
                // A null Guid is sent as a null string rather than an empty Guid, so the receiver
                // can tell an absent link from one pointing to Guid.Empty. A Guid that is set
                // becomes its string form.
                SmartCheckServ2016_07_13.MachineBearingCacheMapType c = new SmartCheckServ2016_07_13.MachineBearingCacheMapType()
                {
                    Active = value.Active,
                    BearingCache = value.BearingGuid != null ? value.BearingGuid.ToString() : null,
                    Machine = value.MachineGuid != null ? value.MachineGuid.ToString() : null
                };

                return c;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhBsEntities.NhMachineBearingMap)), ex);
            }
        }

        /// <summary>
        /// Translates a service entity into a business entity.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        protected override NhBsEntities.NhMachineBearingMap ServiceToBusiness(
            ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, SmartCheckServ2016_07_13.MachineBearingCacheMapType value)
        {
            // Each string is parsed only when present. A malformed one throws FormatException
            // inside the try and is wrapped below, so one bad reference fails the whole map entry.
            try
            {
                // On the way in a missing Guid gives null, so a link sent without one is read
                // back as it was sent.
                NhBsEntities.NhMachineBearingMap c = new NhBsEntities.NhMachineBearingMap()
                {
                    Active = value.Active,
                    BearingGuid = value.BearingCache != null ? new Guid(value.BearingCache) : (Guid?)null,
                    MachineGuid = value.Machine != null ? new Guid(value.Machine) : (Guid?)null,
                };

                return c;
            }
            catch (Exception ex)
            {
                // The inner exception keeps the parse or read failure that caused it.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckServ2016_07_13.MachineBearingCacheMapType)), ex);
            }
        }
    }
}
