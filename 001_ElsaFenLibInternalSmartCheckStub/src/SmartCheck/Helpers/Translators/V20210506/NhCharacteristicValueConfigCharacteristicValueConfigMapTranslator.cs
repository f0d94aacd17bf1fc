/*
 * Translates a parent-child link between two characteristic value configurations, carrying an
 * Active flag and a VariableName, between the business and service models.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506 {
    public class NhCharacteristicValueConfigCharacteristicValueConfigMapTranslator : EntityMapperTranslator<NhCharacteristicValueConfigCharacteristicValueConfigMap, SmartCheckV20210506.CharacteristicValueConfigCharacteristicValueConfigMapType>
    {
		protected override SmartCheckV20210506.CharacteristicValueConfigCharacteristicValueConfigMapType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueConfigCharacteristicValueConfigMap value)
		{
			try
			{
				// Both Guids are non-nullable here, so they are always written as strings. In the
				// reverse direction both must parse, so a null or malformed Child or Parent fails
				// the translation.
				var result = new SmartCheckV20210506.CharacteristicValueConfigCharacteristicValueConfigMapType
				{
					Active = value.Active,
					Child = value.ChildCharacteristicValueConfigGuid.ToString(),
					Parent = value.ParentCharacteristicValueConfigGuid.ToString(),
					VariableName = value.VariableName
                };

                return result;
			}
			catch (Exception ex)
			{
				// Wrapping gives callers a single exception type for either direction, and the
				// inner exception keeps the actual cause.
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacteristicValueConfigCharacteristicValueConfigMap)}", ex);
			}
        }
	   /// <summary>
	   /// Active and VariableName are copied as they are, so only the two Guid strings can make
	   /// this direction fail.
	   /// </summary>
	   protected override NhCharacteristicValueConfigCharacteristicValueConfigMap ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20210506.CharacteristicValueConfigCharacteristicValueConfigMapType value)
		{
			try
			{
				var result = new NhCharacteristicValueConfigCharacteristicValueConfigMap
				{
					Active = value.Active,
					ChildCharacteristicValueConfigGuid = new Guid(value.Child),
					ParentCharacteristicValueConfigGuid = new Guid(value.Parent),
					VariableName = value.VariableName
                };

                return result;
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckV20210506.CharacteristicValueConfigCharacteristicValueConfigMapType)}", ex);
			}
        }
    }
}
