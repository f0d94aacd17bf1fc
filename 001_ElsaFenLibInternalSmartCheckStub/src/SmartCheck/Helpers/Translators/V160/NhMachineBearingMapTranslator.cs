/*
 * Converts one link between a machine and a bearing, between NhMachineBearingMap and the V160
 * service type MachineBearingCacheMapType. Only the Active flag and the two Guid references are
 * mapped. Each reference travels as a string, null when absent, and any conversion failure is
 * rethrown as CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;
using Attribute = System.Attribute;
using EntityTranslatorException = ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityTranslatorException;
using Object = System.Object;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    public class NhMachineBearingMapTranslator : EntityMapperTranslator<NhMachineBearingMap, MachineBearingCacheMapType>
    {

        protected override MachineBearingCacheMapType BusinessToService(IEntityTranslatorService service, NhMachineBearingMap value)
        {
            try
            {
                // BearingGuid goes out under the name BearingCache and MachineGuid under Machine.
                // A Nullable<Guid> that has a value formats as the usual hyphenated Guid string,
                // which new Guid accepts on the way back.
                MachineBearingCacheMapType result =
                    new MachineBearingCacheMapType
                        {
							Active = value.Active,
							BearingCache = value.BearingGuid.HasValue ? value.BearingGuid.ToString() : null,
							Machine = value.MachineGuid.HasValue ? value.MachineGuid.ToString() : null
                        };
                return result;
            }
            catch (Exception ex)
            {
                // The original exception stays as the inner exception; a null value shows up here
                // as a NullReferenceException.
                throw new CommunicationTranslatorException(
                    string.Format(
                        "Cannot translate {0}",
                        typeof(NhMachineBearingMap)),
                    ex);
            }
        }

        /// <summary>
        /// As in the outgoing direction, a null BearingCache or Machine gives a null end; a
        /// malformed one makes the Guid constructor throw, and the failure surfaces as
        /// CommunicationTranslatorException.
        /// </summary>
        protected override NhMachineBearingMap ServiceToBusiness(IEntityTranslatorService service, MachineBearingCacheMapType value)
        {
            try
            {
                // Neither Guid is required, so a map with both ends null translates without error.
                NhMachineBearingMap result =
                    new NhMachineBearingMap
                    {
						Active = value.Active,
						BearingGuid = value.BearingCache != null ? new Guid(value.BearingCache) : new Guid?(),
						MachineGuid = value.Machine != null ? new Guid(value.Machine) : new Guid?()
                    }   ;
                return result;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    string.Format(
                        "Cannot translate {0}",
                        typeof(MachineBearingCacheMapType)),
                    ex);
            }
        }

    }
}
