/*
 * Maps a digital output channel between NhDigitalOutputChannel and DigitalOutputChannelType by
 * creating a target object with no properties set, in each direction.
 */
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
	public class NhDigitalOutputChannelTranslator : EntityMapperTranslator<NhDigitalOutputChannel,DigitalOutputChannelType>
	{
		///<inheritdoc/>
		protected override DigitalOutputChannelType BusinessToService(IEntityTranslatorService service, NhDigitalOutputChannel value)
		{
			// Nothing is copied from value and service is unused, so the result carries only
			// DigitalOutputChannelType's own defaults.
			return new DigitalOutputChannelType()
			{ 
			};
		}
	
		///<inheritdoc/>
		protected override NhDigitalOutputChannel ServiceToBusiness(IEntityTranslatorService service, DigitalOutputChannelType value) 
		{
			// The reverse direction works the same way and has no try block to wrap errors.
			return new NhDigitalOutputChannel()
			{ 
			};
		}	
	}/*End of class NhDigitalOutputChannelTranslator*/
}/*End of namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100*/
