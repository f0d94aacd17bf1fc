/*
 * Maps the offset setting, a single RemoveOffset member, between the business entity and the
 * service OffsetType in both directions. Any failure is wrapped in a
 * CommunicationTranslatorException whose message names the type being read.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhCharacValueCalculationOffsetTranslator : EntityMapperTranslator<NhCharacValueCalculationOffset, OffsetType>
    {
        protected override OffsetType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationOffset value)
        {
            try
            {
                // RemoveOffset is copied as it is and no other member is set, so a round trip
                // through both overrides keeps only this value.
                return new OffsetType
                {
                    RemoveOffset = value.RemoveOffset
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacValueCalculationOffset)), e);
            }
        }

        protected override NhCharacValueCalculationOffset ServiceToBusiness(IEntityTranslatorService service, OffsetType value)
        {
            try
            {
                // A null value argument throws on this property read and leaves through the catch
                // below as a wrapped exception.
                return new NhCharacValueCalculationOffset
                {
                    RemoveOffset = value.RemoveOffset
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(OffsetType)), e);
            }
        }
    }
}
