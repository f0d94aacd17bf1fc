/*
 * Converts an analog output between NhAnalogOutput and the SmartCheck V100 AnalogOutputType. Each
 * direction chooses between the current and voltage forms by the runtime type of Item, lets
 * service.Translate build the nested object, and copies Offset and Scaling. Every failure inside
 * either method is rethrown as a CommunicationTranslatorException that names the source type and
 * keeps the original as its inner exception.
 */
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using System;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    public class NhAnalogOutputTranslator : EntityMapperTranslator<NhAnalogOutput, AnalogOutputType>
    {
        #region class methods

        protected override AnalogOutputType BusinessToService(IEntityTranslatorService service, NhAnalogOutput value)
        {
            // The try covers the whole dispatch, so a null value, a failing nested Translate or
            // Convert call, and the no-choice exception below all leave through the catch.
            try
            {
                if (value.Item is NhOutputCurrent)
                {
                    // There are no optional limits here, unlike the input configuration; Offset
                    // and Scaling go through Convert.ToSingle to fill the service members.
                    return new AnalogOutputType
                    {
                        Item = service.Translate<OutputCurrentType>(value.Item),
                        Offset = Convert.ToSingle(value.Offset),
                        Scaling = Convert.ToSingle(value.Scaling),
                    };
                }
                else if (value.Item is NhOutputVoltage)
                {
                    return new AnalogOutputType
                    {
                        Item = service.Translate<OutputVoltageType>(value.Item),
                        Offset = Convert.ToSingle(value.Offset),
                        Scaling = Convert.ToSingle(value.Scaling),
                    };
                }
                else
                {
                    // Thrown for an Item that is neither current nor voltage, null included. The
                    // catch below wraps it, so callers see a "Cannot translate" exception whose
                    // InnerException carries the "No choice" message.
                    throw new CommunicationTranslatorException(String.Format("No choice for translator: {0}", typeof(NhAnalogOutput)));
                }
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhAnalogOutput)), ex);
            }
        }

        /// <summary>
        /// Reverse mapping: Offset and Scaling are assigned directly from the service object, and
        /// the same wrapping of every failure applies.
        /// </summary>
        protected override NhAnalogOutput ServiceToBusiness(IEntityTranslatorService service, AnalogOutputType value)
        {
            try
            {
                if (value.Item is OutputCurrentType)
                {
                    return new NhAnalogOutput
                    {
                        Item = service.Translate<NhOutputCurrent>(value.Item),
                        Offset = value.Offset,
                        Scaling = value.Scaling,
                    };
                }
                else if (value.Item is OutputVoltageType)
                {
                    return new NhAnalogOutput
                    {
                        Item = service.Translate<NhOutputVoltage>(value.Item),
                        Offset = value.Offset,
                        Scaling = value.Scaling,
                    };
                }
                else
                {
                    // Also ends up wrapped by the catch that follows.
                    throw new CommunicationTranslatorException(String.Format("No choice for translator: {0}", typeof(AnalogOutputType)));
                }
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(AnalogOutputType)), ex);
            }
        }
        #endregion
    }
}
