/*
 * Maps a parent-to-child link between two characteristic value configs both ways between
 * NhCharacteristicValueConfigCharacteristicValueConfigMap and its contract type. Active and
 * VariableName are copied as they are, and the two Guids are turned into strings and back.
 * Failures are rethrown as CommunicationTranslatorException naming the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhCharacteristicValueConfigCharacteristicValueConfigMapTranslator : EntityMapperTranslator<NhCharacteristicValueConfigCharacteristicValueConfigMap, CharacteristicValueConfigCharacteristicValueConfigMapType>
    {
        public NhCharacteristicValueConfigCharacteristicValueConfigMapTranslator()
        {
        }

        /// <summary>
        /// Guid.ToString gives the hyphenated 36-character form, which new Guid in
        /// ServiceToBusiness parses back to the same value.
        /// </summary>
        protected override CharacteristicValueConfigCharacteristicValueConfigMapType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueConfigCharacteristicValueConfigMap value)
        {
            try
            {
                return new CharacteristicValueConfigCharacteristicValueConfigMapType()
                {
                    Active = value.Active,
                    Child = value.ChildCharacteristicValueConfigGuid.ToString(),
                    Parent = value.ParentCharacteristicValueConfigGuid.ToString(),
                    VariableName = value.VariableName
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacteristicValueConfigCharacteristicValueConfigMap)}", e);
            }
        }

        /// <summary>
        /// Child and Parent are both required: a null string or one that new Guid cannot parse
        /// throws, and the catch turns that into CommunicationTranslatorException. The caller
        /// therefore never gets a link with only one end set.
        /// </summary>
        protected override NhCharacteristicValueConfigCharacteristicValueConfigMap ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueConfigCharacteristicValueConfigMapType value)
        {
            try
            {
                return new NhCharacteristicValueConfigCharacteristicValueConfigMap()
                {
                    Active = value.Active,
                    ChildCharacteristicValueConfigGuid = new Guid(value.Child),
                    ParentCharacteristicValueConfigGuid = new Guid(value.Parent),
                    VariableName = value.VariableName
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(CharacteristicValueConfigCharacteristicValueConfigMapType)}", e);
            }
        }
    }
}
