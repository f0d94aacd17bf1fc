/*
 * Maps a parent-child link between two characteristic value configs, between the business entity
 * and its service contract type. Active and VariableName are copied as they are, and the two Guids
 * are turned into strings and parsed back. Both Guids are required: the inward direction parses
 * Child and Parent with new Guid, so a null or malformed string throws and is rethrown as
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhCharacteristicValueConfigCharacteristicValueConfigMapTranslator : EntityMapperTranslator<NhCharacteristicValueConfigCharacteristicValueConfigMap, CharacteristicValueConfigCharacteristicValueConfigMapType>
    {
        /// <summary>
        /// The result is built directly from the four fields. Guids use their default string form,
        /// which new Guid parses back in ServiceToBusiness.
        /// </summary>
        protected override CharacteristicValueConfigCharacteristicValueConfigMapType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueConfigCharacteristicValueConfigMap value)
        {
            try
            {
                return new CharacteristicValueConfigCharacteristicValueConfigMapType
                {
                    Active = value.Active,
                    Child = value.ChildCharacteristicValueConfigGuid.ToString(),
                    Parent = value.ParentCharacteristicValueConfigGuid.ToString(),
                    VariableName = value.VariableName
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacteristicValueConfigCharacteristicValueConfigMap)}", ex);
            }
        }

        /// <summary>
        /// Child maps to ChildCharacteristicValueConfigGuid and Parent to
        /// ParentCharacteristicValueConfigGuid, mirroring BusinessToService; swapping them would
        /// invert the hierarchy.
        /// </summary>
        protected override NhCharacteristicValueConfigCharacteristicValueConfigMap ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueConfigCharacteristicValueConfigMapType value)
        {
            try
            {
                return new NhCharacteristicValueConfigCharacteristicValueConfigMap
                {
                    Active = value.Active,
                    ChildCharacteristicValueConfigGuid = new Guid(value.Child),
                    ParentCharacteristicValueConfigGuid = new Guid(value.Parent),
                    VariableName = value.VariableName
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(CharacteristicValueConfigCharacteristicValueConfigMapType)}", ex);
            }
        }
    }
}
