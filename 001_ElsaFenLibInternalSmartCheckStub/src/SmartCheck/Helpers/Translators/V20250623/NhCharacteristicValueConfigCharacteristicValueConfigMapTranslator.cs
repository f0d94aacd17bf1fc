/*
 * Converts a parent-to-child link between two characteristic value configs, with its active flag
 * and variable name, between the business map entity and its service type. The two config
 * identifiers are Guid values on the business side and GUID text on the service side. Active and
 * VariableName are copied unchanged. Errors in either direction come back as
 * CommunicationTranslatorException with the cause attached.
 */
using System;

using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    /// <summary>
    /// Nh characteristic value config characteristic value config map translator class.
    /// </summary>
    public class NhCharacteristicValueConfigCharacteristicValueConfigMapTranslator :
        LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator
        <NhCharacteristicValueConfigCharacteristicValueConfigMap, CharacteristicValueConfigCharacteristicValueConfigMapType>
    {
        #region Protected Methods

        /// <inheritdoc />
        protected override CharacteristicValueConfigCharacteristicValueConfigMapType BusinessToService(
            IEntityTranslatorService service,
            NhCharacteristicValueConfigCharacteristicValueConfigMap value)
        {
            try
            {
                // Both identifiers are non-nullable Guids here, so Child and Parent never come out
                // null. A null value argument throws NullReferenceException, which the catch
                // wraps.
                return new CharacteristicValueConfigCharacteristicValueConfigMapType()
                {
                    Active = value.Active,
                    Child = value.ChildCharacteristicValueConfigGuid.ToString(),
                    Parent = value.ParentCharacteristicValueConfigGuid.ToString(),
                    VariableName = value.VariableName,
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhCharacteristicValueConfigCharacteristicValueConfigMap)}",
                    e);
            }
        }

        /// <inheritdoc />
        protected override NhCharacteristicValueConfigCharacteristicValueConfigMap ServiceToBusiness(
            IEntityTranslatorService service,
            CharacteristicValueConfigCharacteristicValueConfigMapType value)
        {
            try
            {
                // Child and Parent must both be valid GUID text. Null gives ArgumentNullException
                // and bad text gives FormatException from the Guid constructor, and the catch
                // turns both into CommunicationTranslatorException.
                return new NhCharacteristicValueConfigCharacteristicValueConfigMap()
                {
                    Active = value.Active,
                    ChildCharacteristicValueConfigGuid = new Guid(value.Child),
                    ParentCharacteristicValueConfigGuid = new Guid(value.Parent),
                    VariableName = value.VariableName,
                };
            }
            catch (Exception e)
            {
                // The message names the service type, the side that could not be read, while the
                // inner exception keeps the exact cause.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(CharacteristicValueConfigCharacteristicValueConfigMapType)}",
                    e);
            }
        }

        #endregion
    }
}
