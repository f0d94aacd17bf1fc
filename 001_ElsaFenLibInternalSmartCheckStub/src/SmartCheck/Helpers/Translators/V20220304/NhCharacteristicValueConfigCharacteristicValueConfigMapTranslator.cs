/*
 * Converts a link between a parent and a child characteristic value config, with its active flag
 * and variable name, in both directions. The two GUIDs travel as strings: ToString on the way out
 * and the Guid string constructor on the way back. There are no nested values, so both methods
 * receive the translator service but do not use it.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhCharacteristicValueConfigCharacteristicValueConfigMapTranslator : EntityMapperTranslator<NhCharacteristicValueConfigCharacteristicValueConfigMap, CharacteristicValueConfigCharacteristicValueConfigMapType>
    {
        #region protected methods

        protected override CharacteristicValueConfigCharacteristicValueConfigMapType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueConfigCharacteristicValueConfigMap value)
        {
            try
            {
                // The result is built in a single initializer, so an exception from reading the
                // source leaves no half-filled object behind, and the catch wraps it.
                return new CharacteristicValueConfigCharacteristicValueConfigMapType
                {
                    Active = value.Active,
                    Child = value.ChildCharacteristicValueConfigGuid.ToString(),
                    Parent = value.ParentCharacteristicValueConfigGuid.ToString(),
                    VariableName = value.VariableName,
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacteristicValueConfigCharacteristicValueConfigMap)}", e);
            }
        }

        protected override NhCharacteristicValueConfigCharacteristicValueConfigMap ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueConfigCharacteristicValueConfigMapType value)
        {
            try
            {
                // Child and Parent are both required here. A null or malformed string makes new
                // Guid throw, and that is reported as a cannot-translate error with the parsing
                // error as its cause.
                return new NhCharacteristicValueConfigCharacteristicValueConfigMap
                {
                    Active = value.Active,
                    ChildCharacteristicValueConfigGuid = new Guid(value.Child),
                    ParentCharacteristicValueConfigGuid = new Guid(value.Parent),
                    VariableName = value.VariableName,
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(CharacteristicValueConfigCharacteristicValueConfigMapType)}", e);
            }
        }

        #endregion protected methods
    }
}
