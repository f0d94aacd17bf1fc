/*
 * Converts an input channel between its business entity and the SmartCheck service type. Scalar
 * settings such as block size, sample rates, resolution and buffer sizes are copied directly, and
 * three enumeration-style values go through the translator service. The polymorphic Item member is
 * translated according to its runtime type, which must be one of six channel kinds; any other
 * type, including null, makes the method fail. Each method builds the target object first and
 * fills Item afterwards. Every failure leaves as a CommunicationTranslatorException with its
 * cause.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
   using System;
   using Basics.EntityTranslator;
   using Basics.EntityTranslator.Helpers;
   using Basics.Interfaces.EntityTranslator;
   using NBB = NhBusinessEntities.BusinessEntities.Details.InOutput;
   using Smartcheck = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
   using SmartCheckStub.SmartCheck;

   public class NhInputChannelTranslator : EntityMapperTranslator<NBB.NhInputChannel, Smartcheck.InputChannelType>
   {
      protected override Smartcheck.InputChannelType BusinessToService(IEntityTranslatorService service, NBB.NhInputChannel value)
      {
         try
         {
            // The translator service maps channel device type, default calculation type and data
            // type to SmartCheck enumeration types. The remaining members keep their values
            // unchanged.
            var targetService = new Smartcheck.InputChannelType
            {
               BlockSize = value.BlockSize,
               MaxSampleRate = value.MaxSampleRate,
               MinSampleRate = value.MinSampleRate,
               NoSamplesLiveValues = value.NoSamplesLiveValues,
               PhysicalResolution = value.PhysicalResolution,
               SizeFilterBuffer = value.SizeFilterBuffer,
               UseForDemodulation = value.UseForDemodulation,
               ChannelDeviceType = service.Translate<Smartcheck.ChannelDeviceTypeType>(value.ChannelDeviceType),
               DefaultCalculationType = service.Translate<Smartcheck.TriggerValidatorCalculationType>(value.DefaultCalculationType),
               DownSamplingFactor = value.DownSamplingFactor,
               DataType = service.Translate<Smartcheck.DataTypeType>(value.DataType)
            };

            // The type tests run in order and the first match picks the target type. For example,
            // an NhVibrationInputChannel item is translated to VibrationInputChannelType and the
            // later tests are skipped. Because the is test is false for null, a null Item reaches
            // the final throw.
            if (value.Item is NBB.NhAnalogInputChannel)
            {
               targetService.Item = service.Translate<Smartcheck.AnalogInputChannelType>(value.Item);
            }
            else if (value.Item is NBB.NhDigitalInputChannel)
            {
               targetService.Item = service.Translate<Smartcheck.DigitalInputChannelType>(value.Item);
            }
            else if (value.Item is NBB.NhVibrationInputChannel)
            {
               targetService.Item = service.Translate<Smartcheck.VibrationInputChannelType>(value.Item);
            }
            else if (value.Item is NBB.NhTemperatureInputChannel)
            {
               targetService.Item = service.Translate<Smartcheck.TemperatureInputChannelType>(value.Item);
            }
            else if (value.Item is NBB.NhSpeedInputChannel)
            {
               targetService.Item = service.Translate<Smartcheck.SpeedInputChannelType>(value.Item);
            }
            else if (value.Item is NBB.NhSimulatorChannel)
            {
               targetService.Item = service.Translate<Smartcheck.SimulatorChannelType>(value.Item);
            }
            else
               throw new CommunicationTranslatorException($"No choice for translator: {typeof(Smartcheck.InputChannelType)}");

            return targetService;
         }
         catch (Exception e)
         {
            // The "No choice" exception thrown above is itself caught here. Callers therefore
            // receive a "Cannot translate" exception whose inner exception holds the "No choice"
            // message.
            throw new CommunicationTranslatorException($"Cannot translate {typeof(NBB.NhInputChannel)}", e);
         }
      }

      protected override NBB.NhInputChannel ServiceToBusiness(IEntityTranslatorService service, Smartcheck.InputChannelType value)
      {
         try
         {
            // This mirrors the business-to-service mapping: the same members are copied, and the
            // three service enumeration values are mapped back to their Basics.Enumerations types.
            var targetBusiness = new NBB.NhInputChannel
            {
               BlockSize = value.BlockSize,
               MaxSampleRate = value.MaxSampleRate,
               MinSampleRate = value.MinSampleRate,
               NoSamplesLiveValues = value.NoSamplesLiveValues,
               PhysicalResolution = value.PhysicalResolution,
               SizeFilterBuffer = value.SizeFilterBuffer,
               UseForDemodulation = value.UseForDemodulation,
               ChannelDeviceType = service.Translate<Basics.Enumerations.ChannelDeviceType>(value.ChannelDeviceType),
               DefaultCalculationType = service.Translate<Basics.Enumerations.TriggerValidatorCalculation>(value.DefaultCalculationType),
               DownSamplingFactor = value.DownSamplingFactor,
               DataType = service.Translate<Basics.Enumerations.InputChannelData>(value.DataType)
            };

            // Each SmartCheck channel kind maps to its matching business channel class. As in the
            // other direction, a null or unrecognised Item reaches the throw, and the catch below
            // rewraps that exception.
            if (value.Item is Smartcheck.AnalogInputChannelType)
            {
               targetBusiness.Item = service.Translate<NBB.NhAnalogInputChannel>(value.Item);
            }
            else if (value.Item is Smartcheck.DigitalInputChannelType)
            {
               targetBusiness.Item = service.Translate<NBB.NhDigitalInputChannel>(value.Item);
            }
            else if (value.Item is Smartcheck.VibrationInputChannelType)
            {
               targetBusiness.Item = service.Translate<NBB.NhVibrationInputChannel>(value.Item);
            }
            else if (value.Item is Smartcheck.TemperatureInputChannelType)
            {
               targetBusiness.Item = service.Translate<NBB.NhTemperatureInputChannel>(value.Item);
            }
            else if (value.Item is Smartcheck.SpeedInputChannelType)
            {
               targetBusiness.Item = service.Translate<NBB.NhSpeedInputChannel>(value.Item);
            }
            else if (value.Item is Smartcheck.SimulatorChannelType)
            {
               targetBusiness.Item = service.Translate<NBB.NhSimulatorChannel>(value.Item);
            }
            else
               throw new CommunicationTranslatorException($"No choice for translator: {typeof(Smartcheck.InputChannelType)}");
            return targetBusiness;
         }
         catch (Exception e)
         {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(Smartcheck.InputChannelType)}", e);
         }
      }
   }
}
