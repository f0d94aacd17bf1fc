/*
 * Converts a parent/child link between two characteristic value configurations, in both
 * directions, between its business entity and its service contract type. Each override builds a
 * new target from the source's fields, writing the two Guid keys out as strings and parsing them
 * back on the way in. Any failure is wrapped in a CommunicationTranslatorException. The service
 * argument goes unused because the link has no nested objects.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhCharacteristicValueConfigCharacteristicValueConfigMapTranslator : EntityMapperTranslator<NhCharacteristicValueConfigCharacteristicValueConfigMap, CharacteristicValueConfigCharacteristicValueConfigMapType>
    {
        protected override CharacteristicValueConfigCharacteristicValueConfigMapType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueConfigCharacteristicValueConfigMap value)
        {
            try
            {
            // Guid.ToString() gives the hyphenated 36-character form that new Guid(string) parses
            // back, so the keys survive a round trip. Active and VariableName are copied
            // unchanged.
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
            // Child and Parent must be parsable Guid text. A null throws ArgumentNullException and
            // an empty or malformed string throws FormatException, and the catch below wraps both.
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
    }
}
