/*
 * Maps a digital input channel between NhDigitalInputChannel and DigitalInputChannelType by
 * creating a new target object in each direction.
 */
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
	public class NhDigitalInputChannelTranslator : EntityMapperTranslator<NhDigitalInputChannel,DigitalInputChannelType>
	{
		///<inheritdoc/>
		protected override DigitalInputChannelType BusinessToService(IEntityTranslatorService service, NhDigitalInputChannel value)
		{
			// No property of value is read, so the result holds only what the
			// DigitalInputChannelType constructor sets.
			return new DigitalInputChannelType()
			{ 
			};
		}
	
		///<inheritdoc/>
		protected override NhDigitalInputChannel ServiceToBusiness(IEntityTranslatorService service, DigitalInputChannelType value) 
		{
			// This direction works the same way: service and value are not used, and there is no
			// try block to wrap errors.
			return new NhDigitalInputChannel()
			{ 
			};
		}	
	}/*End of class NhDigitalInputChannelTranslator*/
}/*End of namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100*/
