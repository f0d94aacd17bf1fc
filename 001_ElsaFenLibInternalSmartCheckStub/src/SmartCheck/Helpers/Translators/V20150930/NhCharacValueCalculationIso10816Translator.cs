/*
 * Converts an ISO10816 characteristic-value calculation between its business entity and the
 * SmartCheck V20150930 service type by copying the Speed value across in either direction. The
 * class overrides the two directional methods of EntityMapperTranslator. Neither override uses the
 * translator service it receives, since there is no nested object to hand on. Any exception during
 * mapping is rethrown as a CommunicationTranslatorException naming the source type, with the
 * original kept as the inner exception.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    using System;
    
    
    public class NhCharacValueCalculationIso10816Translator : global::ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator<global::ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationIso10816, global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930.ISO10816Type>
    {
        
        /// <summary>
        /// Builds a fresh ISO10816Type from the business entity; a null value fails on the Speed
        /// read and comes out as the wrapped exception below.
        /// </summary>
        protected override global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930.ISO10816Type BusinessToService(global::ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, global::ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationIso10816 value)
        {
            try
            {
                return new global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930.ISO10816Type
                {
                    Speed = value.Speed
                };
            }
            catch (global::System.Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(global::ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationIso10816)), exception);
            }
        }
        
        /// <summary>
        /// Mirror of BusinessToService: it creates a new business entity with only Speed set, so
        /// every other property of that entity keeps its initial value.
        /// </summary>
        protected override global::ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationIso10816 ServiceToBusiness(global::ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930.ISO10816Type value)
        {
            try
            {
                return new global::ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationIso10816
                {
                    Speed = value.Speed
                };
            }
            catch (global::System.Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930.ISO10816Type)), exception);
            }
        }
    }
}
