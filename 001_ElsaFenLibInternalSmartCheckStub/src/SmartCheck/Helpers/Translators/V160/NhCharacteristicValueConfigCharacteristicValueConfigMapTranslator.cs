/*
 * Converts a parent-to-child link between two characteristic value configs, with its active flag
 * and variable name, between the business entity and the V160 service type. The business side
 * holds the two endpoints as Guids and the service side holds them as strings, so one direction
 * formats them and the other parses them. Active and VariableName are copied unchanged. Errors are
 * rethrown as a CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    public class NhCharacteristicValueConfigCharacteristicValueConfigMapTranslator : EntityMapperTranslator<NhCharacteristicValueConfigCharacteristicValueConfigMap,CharacteristicValueConfigCharacteristicValueConfigMapType>
    {
        protected override CharacteristicValueConfigCharacteristicValueConfigMapType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueConfigCharacteristicValueConfigMap value)
        {
            try
            {
                // Guid.ToString() gives the hyphenated 36-character form (8-4-4-4-12 hex digits),
                // which new Guid(string) reads back, so the identifiers survive a round trip.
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
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacteristicValueConfigCharacteristicValueConfigMap)), ex);
            }
        }
        
        protected override NhCharacteristicValueConfigCharacteristicValueConfigMap ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueConfigCharacteristicValueConfigMapType value)
        {
            try
            {
                // new Guid throws for a null or badly formed Child or Parent string. The catch
                // turns that into the translator exception, so no partly filled entity is
                // returned.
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
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(CharacteristicValueConfigCharacteristicValueConfigMapType)), ex);
            }
        }
    }
}
