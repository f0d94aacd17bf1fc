/*
 * Converts a link between a machine and a bearing cache entry in both directions. It carries the
 * active flag and two optional ids, which are Guid? values on the business side and strings on the
 * service side. BearingGuid pairs with BearingCache and MachineGuid pairs with Machine. Any
 * failure is rethrown as a CommunicationTranslatorException naming the source type.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhMachineBearingMapTranslator : ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhMachineBearingMap, MachineBearingCacheMapType>
    {
        protected override MachineBearingCacheMapType BusinessToService(IEntityTranslatorService service, NhMachineBearingMap value)
        {
            try {
				MachineBearingCacheMapType bearingCacheMapType1 = new MachineBearingCacheMapType();
				bearingCacheMapType1.Active = value.Active;
				Guid? bearingGuid = value.BearingGuid;
				// A null Guid gives a null string. A set Guid gives its hyphenated text, which the
				// Guid constructor in ServiceToBusiness reads back, so both states round-trip.
				bearingCacheMapType1.BearingCache = bearingGuid.HasValue ? bearingGuid.ToString() : null;
				bearingGuid = value.MachineGuid;
				bearingCacheMapType1.Machine = bearingGuid.HasValue ? bearingGuid.ToString() : null;
				return bearingCacheMapType1;
			} catch (Exception ex) {
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (NhMachineBearingMap)), ex);
			}
        }

        protected override NhMachineBearingMap ServiceToBusiness(IEntityTranslatorService service, MachineBearingCacheMapType value)
        {
            try {
				// As in the outgoing direction, a null BearingCache or Machine gives a null Guid; a
				// malformed one throws and is reported as a translation failure.
				return new NhMachineBearingMap()
				{
					Active = value.Active,
					BearingGuid = value.BearingCache != null ? new Guid?(new Guid(value.BearingCache)) : new Guid?(),
					MachineGuid = value.Machine != null ? new Guid?(new Guid(value.Machine)) : new Guid?()
				};
			} catch (Exception ex) {
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (MachineBearingCacheMapType)), ex);
			}
		}
    }
}
