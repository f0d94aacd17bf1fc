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
    /// <summary>
    /// Maps a link between one machine and one bearing entry. Both ends travel as Guid strings.
    /// </summary>
    public class NhMachineBearingMapTranslator : EntityMapperTranslator<NhMachineBearingMap, MachineBearingCacheMapType>
    {

        protected override MachineBearingCacheMapType BusinessToService(IEntityTranslatorService service, NhMachineBearingMap value)
        {
            try
            {
                // A missing Guid on either end is sent as a null string.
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
                throw new CommunicationTranslatorException(
                    string.Format(
                        "Cannot translate {0}",
                        typeof(NhMachineBearingMap)),
                    ex);
            }
        }

        /// <summary>
        /// Unlike the outgoing direction, both ends are required here: a null BearingCache or
        /// Machine makes the Guid constructor throw, and the failure surfaces as
        /// CommunicationTranslatorException.
        /// </summary>
        protected override NhMachineBearingMap ServiceToBusiness(IEntityTranslatorService service, MachineBearingCacheMapType value)
        {
            try
            {
                NhMachineBearingMap result =
                    new NhMachineBearingMap
                    {
						Active = value.Active,
						BearingGuid = new Guid(value.BearingCache),
						MachineGuid = new Guid(value.Machine)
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
