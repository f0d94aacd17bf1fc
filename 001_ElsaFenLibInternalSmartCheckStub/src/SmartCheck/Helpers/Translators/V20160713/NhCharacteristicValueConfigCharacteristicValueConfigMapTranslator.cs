/*
 * Maps the parent/child link between two characteristic value configurations between the business
 * entity and the service type. Active and VariableName are copied unchanged, and the two Guid
 * references travel as strings. Neither method calls the translator service, since the type has no
 * nested objects. Errors such as an unparsable Guid string are rethrown as
 * CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    using System;
    using Basics.EntityTranslator.Helpers;
    using Basics.Interfaces.EntityTranslator;
    using SmartCheckV20160713;

    public class NhCharacteristicValueConfigCharacteristicValueConfigMapTranslator : EntityMapperTranslator<NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfigCharacteristicValueConfigMap, CharacteristicValueConfigCharacteristicValueConfigMapType>
    {
        protected override CharacteristicValueConfigCharacteristicValueConfigMapType BusinessToService(IEntityTranslatorService service, NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfigCharacteristicValueConfigMap value)
        {
            try
            {
                // Guid.ToString() gives the default hyphenated 36-character form, and new Guid in
                // the reverse direction parses that form back to the same value.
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
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfigCharacteristicValueConfigMap)), ex);
            }
        }

        protected override NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfigCharacteristicValueConfigMap ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueConfigCharacteristicValueConfigMapType value)
        {
            try
            {
                // Child and Parent are both required. A null or non-Guid string makes new Guid
                // throw, and the catch rethrows it naming the service type.
                return new NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfigCharacteristicValueConfigMap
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
