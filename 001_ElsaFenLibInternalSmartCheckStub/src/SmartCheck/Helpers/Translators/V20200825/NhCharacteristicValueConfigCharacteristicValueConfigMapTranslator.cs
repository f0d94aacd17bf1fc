/*
 * Converts a parent-child link between two characteristic value configurations in both directions.
 * The business entity holds the two ends as Guids and the service type holds them as strings,
 * while Active and VariableName are copied unchanged. Each method builds a new object and wraps
 * any failure in a CommunicationTranslatorException that names the type being read, with the
 * original exception kept as the inner one.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhCharacteristicValueConfigCharacteristicValueConfigMapTranslator :
        EntityMapperTranslator<NhCharacteristicValueConfigCharacteristicValueConfigMap,
            CharacteristicValueConfigCharacteristicValueConfigMapType>
    {
        protected override CharacteristicValueConfigCharacteristicValueConfigMapType BusinessToService(
            IEntityTranslatorService service, NhCharacteristicValueConfigCharacteristicValueConfigMap value)
        {
            try
            {
                // Guid.ToString() writes the default hyphenated 8-4-4-4-12 form of 32 hex digits,
                // which new Guid(string) in ServiceToBusiness parses again, so both ends survive a
                // round trip.
                return new CharacteristicValueConfigCharacteristicValueConfigMapType
                {
                    Active = value.Active,
                    Child = value.ChildCharacteristicValueConfigGuid.ToString(),
                    Parent = value.ParentCharacteristicValueConfigGuid.ToString(),
                    VariableName = value.VariableName
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}",
                        typeof(NhCharacteristicValueConfigCharacteristicValueConfigMap)), exception);
            }
        }

        protected override NhCharacteristicValueConfigCharacteristicValueConfigMap ServiceToBusiness(
            IEntityTranslatorService service, CharacteristicValueConfigCharacteristicValueConfigMapType value)
        {
            try
            {
                // A null or malformed Child or Parent string makes the Guid constructor throw; the
                // catch below turns that into the translator exception, so callers only have to
                // handle one exception type.
                return new NhCharacteristicValueConfigCharacteristicValueConfigMap
                {
                    Active = value.Active,
                    ChildCharacteristicValueConfigGuid = new Guid(value.Child),
                    ParentCharacteristicValueConfigGuid = new Guid(value.Parent),
                    VariableName = value.VariableName
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}",
                        typeof(CharacteristicValueConfigCharacteristicValueConfigMapType)), exception);
            }
        }
    }
}
