/*
 * Converts an analog input configuration between the business entity and the service contract
 * type. The runtime type of Item picks one of three branches (current, ICP or voltage), and the
 * translation service converts that item; Offset and Scaling are copied as they are. The optional
 * limits change shape on the way: the business side holds nullable MaxValue and MinValue, and the
 * service side holds a plain value plus a MaxValueSpecified or MinValueSpecified flag. An item of
 * no known kind ends in a CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhAnalogInputConfigTranslator :
        ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator<
            ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.
                NhAnalogInputConfig,
            AnalogInputConfigType>
    {
        /// <summary>
        /// Unlike in the output translators, the no-choice exception is thrown after the try block,
        /// so it reaches the caller unwrapped, while failures inside a branch are wrapped as
        /// 'Cannot translate'.
        /// </summary>
        protected override AnalogInputConfigType BusinessToService(
                ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, 
                NhAnalogInputConfig value)
        {
            try
            {
                // A null Item matches none of the is checks and falls through to the no-choice
                // exception below.
                if (value.Item is NhInputCurrent)
                {
                    // For the limits, a missing MaxValue becomes MaxValue 0 with MaxValueSpecified
                    // false, so the flag and not the number carries absence; 12.5 becomes 12.5
                    // with the flag true. MinValue follows the same rule.
                    return new AnalogInputConfigType
                    {
                        Item = service.Translate<
                            InputCurrentType>(
                                value.Item), 
                            Offset = value.Offset, 
                            Scaling = value.Scaling, 
                            MaxValue = value.MaxValue.GetValueOrDefault(), 
                            MaxValueSpecified = value.MaxValue.HasValue, 
                            MinValue = value.MinValue.GetValueOrDefault(), 
                            MinValueSpecified = value.MinValue.HasValue
                    };
                }
                else if (value.Item is NhIcp)
                {
                    // Same limit handling as the current branch; only the item is translated, here
                    // into IcpType.
                    return new AnalogInputConfigType
                                {
                                    Item = service.Translate<IcpType>(
                                        value.Item), 
                                    Offset = value.Offset, 
                                    Scaling = value.Scaling, 
                                    MaxValue = value.MaxValue.GetValueOrDefault(), 
                                    MaxValueSpecified = value.MaxValue.HasValue, 
                                    MinValue = value.MinValue.GetValueOrDefault(), 
                                    MinValueSpecified = value.MinValue.HasValue
                                };
                }
                else if (value.Item is NhInputVoltage)
                {
                    // Same limit handling again, with the item translated into InputVoltageType.
                    return new AnalogInputConfigType
                                {
                                    Item = service.Translate<InputVoltageType>(
                                        value.Item), 
                                    Offset = value.Offset, 
                                    Scaling = value.Scaling, 
                                    MaxValue = value.MaxValue.GetValueOrDefault(), 
                                    MaxValueSpecified = value.MaxValue.HasValue, 
                                    MinValue = value.MinValue.GetValueOrDefault(), 
                                    MinValueSpecified = value.MinValue.HasValue
                                };
                }
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    string.Format(
                        "Cannot translate {0}", 
                        typeof(NhAnalogInputConfig)), 
                    ex);
            }
            // Reached only when no branch returned, which means Item was null or of another type.
            throw new CommunicationTranslatorException(
                string.Format(
                    "No choice for translator: {0}", 
                    typeof(NhAnalogInputConfig)));
        }
        
        /// <summary>
        /// Inbound mirror of the method above, with the no-choice exception likewise thrown outside
        /// the try.
        /// </summary>
        protected override NhAnalogInputConfig ServiceToBusiness(
                ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, 
                AnalogInputConfigType value)
        {
            try
            {
                if (value.Item is InputCurrentType)
                {
                    // A limit whose Specified flag is false becomes null whatever MaxValue or
                    // MinValue holds. So MaxValue 0 with the flag false comes back as null, and 7
                    // with the flag true comes back as 7.
                    return new NhAnalogInputConfig
                                {
                                    Item = service.Translate<NhInputCurrent>(value.Item), Offset = value.Offset, Scaling = 
                                        value.Scaling, MaxValue = value.MaxValueSpecified
                                            ? value.MaxValue
                                            : (double?)null, MinValue = 
                                                value.MinValueSpecified
                                                    ? value.MinValue
                                                    : (double?)null
                                };
                }
                else if (value.Item is IcpType)
                {
                    // Same limit rule; an IcpType item is translated into NhIcp.
                    return new NhAnalogInputConfig
                                {
                                    Item = service.Translate<NhIcp>(value.Item), Offset = value.Offset, Scaling = 
                                        value.Scaling, MaxValue = value.MaxValueSpecified
                                            ? value.MaxValue
                                            : (double?)null, MinValue = 
                                                value.MinValueSpecified
                                                    ? value.MinValue
                                                    : (double?)null
                                };
                }
                else if (value.Item is InputVoltageType)
                {
                    // Same limit rule; an InputVoltageType item is translated into NhInputVoltage.
                    return new NhAnalogInputConfig
                                {
                                    Item = service.Translate<NhInputVoltage>(value.Item), Offset = value.Offset, Scaling = 
                                        value.Scaling, MaxValue = value.MaxValueSpecified
                                            ? value.MaxValue
                                            : (double?)null, MinValue = 
                                                value.MinValueSpecified
                                                    ? value.MinValue
                                                    : (double?)null
                                };
                }
            }
            catch (Exception ex)
            {
                // Wraps failures from the item translation, or from reading a null value, under
                // the service type's name.
                throw new CommunicationTranslatorException(
                    string.Format(
                        "Cannot translate {0}", 
                        typeof(AnalogInputConfigType)), 
                    ex);
            }
            throw new CommunicationTranslatorException(
                string.Format(
                    "No choice for translator: {0}", 
                    typeof(AnalogInputConfigType)));
        }
    }
}
