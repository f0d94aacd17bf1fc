/*
 * Converts an analog input configuration whose Item is a current input, an Icp input or a voltage
 * input, selecting the target Item type from the runtime type of the source Item. Offset and
 * Scaling are copied as they are. The optional maximum and minimum are nullable doubles on the
 * business side and value-plus-Specified-flag pairs on the service side. Each direction tests the
 * three Item kinds in the same order and throws a no-choice exception when none matches.
 */
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhAnalogInputConfigTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhAnalogInputConfig, AnalogInputConfigType>
    {
        protected override AnalogInputConfigType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhAnalogInputConfig value)
        {
            try
            {
                // Each branch repeats the same field mapping and differs only in the Item target
                // type.
                if (value.Item is NhInputCurrent)
                {
                    return new AnalogInputConfigType
                    {
                        Item = service.Translate<InputCurrentType>(value.Item),
                        Offset = value.Offset,
                        Scaling = value.Scaling,
                        MaxValue = value.MaxValue.GetValueOrDefault(), MaxValueSpecified = value.MaxValue.HasValue,
                        MinValue = value.MinValue.GetValueOrDefault(), MinValueSpecified = value.MinValue.HasValue
                    };
                }
                else if (value.Item is NhIcp)
                {
                    return new AnalogInputConfigType
                    {
                        Item = service.Translate<IcpType>(value.Item),
                        Offset = value.Offset,
                        Scaling = value.Scaling,
                        MaxValue = value.MaxValue.GetValueOrDefault(), MaxValueSpecified = value.MaxValue.HasValue,
                        MinValue = value.MinValue.GetValueOrDefault(), MinValueSpecified = value.MinValue.HasValue
                    };
                }
                else if (value.Item is NhInputVoltage)
                {
                    return new AnalogInputConfigType
                    {
                        Item = service.Translate<InputVoltageType>(value.Item),
                        Offset = value.Offset,
                        Scaling = value.Scaling,
                        MaxValue = value.MaxValue.GetValueOrDefault(), MaxValueSpecified = value.MaxValue.HasValue,
                        MinValue = value.MinValue.GetValueOrDefault(), MinValueSpecified = value.MinValue.HasValue
                    };
                }
            }
            catch (System.Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhAnalogInputConfig)), e);
            }
            // Unlike the alarm and output translators, this no-choice throw sits after the try, so
            // it escapes unwrapped with its own message. An Item that is null or of another type
            // ends here.
            throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(NhAnalogInputConfig)));
        }

        protected override NhAnalogInputConfig ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, AnalogInputConfigType value)
        {
            try
            {
                if (value.Item is InputCurrentType)
                {
                    return new NhAnalogInputConfig
                    {
                        Item = service.Translate<NhInputCurrent>(value.Item),
                        Offset = value.Offset,
                        Scaling = value.Scaling,
                        MaxValue = value.MaxValueSpecified ? value.MaxValue : (double?)null,
                        MinValue = value.MinValueSpecified ? value.MinValue : (double?)null
                    };
                }
                else if (value.Item is IcpType)
                {
                    return new NhAnalogInputConfig
                    {
                        Item = service.Translate<NhIcp>(value.Item),
                        Offset = value.Offset,
                        Scaling = value.Scaling,
                        MaxValue = value.MaxValueSpecified ? value.MaxValue : (double?)null,
                        MinValue = value.MinValueSpecified ? value.MinValue : (double?)null
                    };
                }
                else if (value.Item is InputVoltageType)
                {
                    return new NhAnalogInputConfig
                    {
                        Item = service.Translate<NhInputVoltage>(value.Item),
                        Offset = value.Offset,
                        Scaling = value.Scaling,
                        MaxValue = value.MaxValueSpecified ? value.MaxValue : (double?)null,
                        MinValue = value.MinValueSpecified ? value.MinValue : (double?)null
                    };
                }
            }
            catch (System.Exception e)
            {
                // Failures inside any branch, for example from the Item translation or a null
                // value, are wrapped naming AnalogInputConfigType.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(AnalogInputConfigType)), e);
            }
            // Reached when value.Item matches none of InputCurrentType, IcpType or
            // InputVoltageType, including when it is null.
            throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(AnalogInputConfigType)));
        }
    }
}
