using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    /// <summary>
    /// This helper translates objects of the type NhCharacteristicValueConfigCharacteristicValueConfigMap.
    /// </summary>
    public class NhCharacteristicValueConfigCharacteristicValueConfigMapTranslator
        : EntityMapperTranslator<NhCharacteristicValueConfigCharacteristicValueConfigMap,
                                 CharacteristicValueConfigCharacteristicValueConfigMapType>
    {
        /// <summary>
        /// Converts a business class into the api class.
        /// </summary>
        /// <param name="service">
        /// The subordinate translators.
        /// </param>
        /// <param name="value">
        /// The business object.
        /// </param>
        /// <returns>
        /// The api object.
        /// </returns>
        protected override CharacteristicValueConfigCharacteristicValueConfigMapType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueConfigCharacteristicValueConfigMap value)
        {
            // Both Guids are non-nullable in this map, so Child and Parent are always sent as
            // text; Active and VariableName are copied unchanged.
            try
            {
                var return001 = new CharacteristicValueConfigCharacteristicValueConfigMapType()
                {
                    Active = value.Active,
                    Child = value.ChildCharacteristicValueConfigGuid.ToString(),
                    Parent = value.ParentCharacteristicValueConfigGuid.ToString(),
                    VariableName = value.VariableName
                };


                return return001;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacteristicValueConfigCharacteristicValueConfigMap)), e);
            }
        }

        /// <summary>
        /// Converts an api class into the business class.
        /// </summary>
        /// <param name="service">
        /// The subordinate translators.
        /// </param>
        /// <param name="value">
        /// The api object.
        /// </param>
        /// <returns>
        /// The api object.
        /// </returns>
        protected override NhCharacteristicValueConfigCharacteristicValueConfigMap ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueConfigCharacteristicValueConfigMapType value)
        {
            // Child and Parent are both required; a null or malformed string fails in new Guid and
            // is reported as a failure for the map type.
            try
            {
                var return001 = new NhCharacteristicValueConfigCharacteristicValueConfigMap()
                {
                    Active = value.Active,
                    ChildCharacteristicValueConfigGuid = new Guid(value.Child),
                    ParentCharacteristicValueConfigGuid = new Guid(value.Parent),
                    VariableName = value.VariableName
                };


                return return001;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(CharacteristicValueConfigCharacteristicValueConfigMapType)), e);
            }
        }
    }
}
