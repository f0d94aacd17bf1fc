/*
 * Converts a parent/child link between two characteristic value configurations, in both
 * directions, between the business entity and its SmartCheck V100 service type. Outgoing, Active
 * and VariableName are copied and the two Guid references become strings; incoming, those strings
 * are parsed back into Guids. A failure in either direction is rethrown as a
 * CommunicationTranslatorException that names the source type and keeps the original as the inner
 * exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using System;


namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    /// <summary>
    /// Neither override reads the service argument, because the link holds only scalar fields and
    /// Guid references and has no nested object to hand on.
    /// </summary>
    public class NhCharacteristicValueConfigCharacteristicValueConfigMapTranslator : EntityMapperTranslator<NhCharacteristicValueConfigCharacteristicValueConfigMap, CharacteristicValueConfigCharacteristicValueConfigMapType>
    {
        protected override CharacteristicValueConfigCharacteristicValueConfigMapType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueConfigCharacteristicValueConfigMap value)
        {
            try
            {
                // Guid.ToString gives the hyphenated 32-digit form, which the Guid string
                // constructor in ServiceToBusiness accepts, so a link sent out parses back to the
                // same two Guids.
                var result = new CharacteristicValueConfigCharacteristicValueConfigMapType()
                {
                    Active = value.Active,
                    Child = value.ChildCharacteristicValueConfigGuid.ToString(),
                    Parent = value.ParentCharacteristicValueConfigGuid.ToString(),
                    VariableName = value.VariableName,
                };

                return result;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacteristicValueConfigCharacteristicValueConfigMap)}", ex);
            }
        }

        protected override NhCharacteristicValueConfigCharacteristicValueConfigMap ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueConfigCharacteristicValueConfigMapType value)
        {
            try
            {
                // A null Child or Parent throws ArgumentNullException and a malformed one throws
                // FormatException; either is wrapped below, so no half-filled entity is returned.
                var result = new NhCharacteristicValueConfigCharacteristicValueConfigMap()
                {
                    Active = value.Active,
                    VariableName = value.VariableName,
                    ChildCharacteristicValueConfigGuid = new Guid(value.Child),
                    ParentCharacteristicValueConfigGuid = new Guid(value.Parent),
                };

                return result;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(CharacteristicValueConfigCharacteristicValueConfigMapType)}", ex);
            }
        }
    }
}
