/*
 * Translates an analog input configuration, whose Item is a current input, an NhIcp input or a
 * voltage input, between the business entity and the V160 service type. Each direction picks a
 * branch by the runtime type of Item, translates Item through service.Translate, and copies
 * Offset, Scaling and the optional MaxValue and MinValue. Optional bounds travel as a value plus a
 * Specified flag on the service side and as a nullable on the business side. Exceptions inside the
 * branches are wrapped as "Cannot translate". An unmatched Item falls out of the try block and
 * raises an unwrapped "No choice for translator" exception.
 */
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    public class NhAnalogInputConfigTranslator : EntityMapperTranslator<NhBusinessEntities.BusinessEntities.Details.InOutput.NhAnalogInputConfig, SmartCheckV160.AnalogInputConfigType>
    {
        protected override SmartCheckV160.AnalogInputConfigType BusinessToService(IEntityTranslatorService service, LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhAnalogInputConfig value)
        {
            try
            {
                // Types are tested in the order current, NhIcp, voltage; the first match returns
                // and the rest are skipped.
                if (value.Item is LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhInputCurrent)
                {
                    return new SmartCheckV160.AnalogInputConfigType()
                    {
                        Item = service.Translate<LibInternal.SmartCheckStub.SmartCheckV160.InputCurrentType>(value.Item),
                        Offset = Convert.ToSingle(value.Offset),
                        Scaling = Convert.ToSingle(value.Scaling),
                        MaxValue = Convert.ToSingle(value.MaxValue.GetValueOrDefault()),
                        MaxValueSpecified = value.MaxValue.HasValue,
                        MinValue = Convert.ToSingle(value.MinValue.GetValueOrDefault()),
                        MinValueSpecified = value.MinValue.HasValue
                    };
                }

                // The three branches differ only in the target type given to service.Translate;
                // the number handling is repeated unchanged.
                if (value.Item is LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhIcp)
                {
                    return new SmartCheckV160.AnalogInputConfigType()
                    {
                        Item = service.Translate<LibInternal.SmartCheckStub.SmartCheckV160.IcpType>(value.Item),
                        Offset = Convert.ToSingle(value.Offset),
                        Scaling = Convert.ToSingle(value.Scaling),
                        MaxValue = Convert.ToSingle(value.MaxValue.GetValueOrDefault()),
                        MaxValueSpecified = value.MaxValue.HasValue,
                        MinValue = Convert.ToSingle(value.MinValue.GetValueOrDefault()),
                        MinValueSpecified = value.MinValue.HasValue
                    };
                }

                if (value.Item is LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhInputVoltage)
                {
                    return new SmartCheckV160.AnalogInputConfigType()
                    {
                        Item = service.Translate<LibInternal.SmartCheckStub.SmartCheckV160.InputVoltageType>(value.Item),
                        Offset = Convert.ToSingle(value.Offset),
                        Scaling = Convert.ToSingle(value.Scaling),
                        MaxValue = Convert.ToSingle(value.MaxValue.GetValueOrDefault()),
                        MaxValueSpecified = value.MaxValue.HasValue,
                        MinValue = Convert.ToSingle(value.MinValue.GetValueOrDefault()),
                        MinValueSpecified = value.MinValue.HasValue
                    };
                }
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhAnalogInputConfig)), e);
            }

            // Reached only when Item matches none of the three types, including when it is null.
            // Because it sits after the try block, this exception is not wrapped and carries no
            // inner exception.
            throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhAnalogInputConfig)));
        }

        protected override LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhAnalogInputConfig ServiceToBusiness(IEntityTranslatorService service, SmartCheckV160.AnalogInputConfigType value)
        {
            try
            {
                // Inbound branches test the service-side types in the same order and copy Offset
                // and Scaling without conversion.
                if (value.Item is LibInternal.SmartCheckStub.SmartCheckV160.InputCurrentType)
                {
                    return new LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhAnalogInputConfig()
                    {
                        Item = service.Translate<LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhInputCurrent>(value.Item),
                        Offset = value.Offset,
                        Scaling = value.Scaling,
                        MaxValue = value.MaxValueSpecified ? (double?)value.MaxValue : null,
                        MinValue = value.MinValueSpecified ? (double?)value.MinValue : null
                    };
                }

                if (value.Item is LibInternal.SmartCheckStub.SmartCheckV160.IcpType)
                {
                    return new LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhAnalogInputConfig()
                    {
                        Item = service.Translate<LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhIcp>(value.Item),
                        Offset = value.Offset,
                        Scaling = value.Scaling,
                        MaxValue = value.MaxValueSpecified ? (double?)value.MaxValue : null,
                        MinValue = value.MinValueSpecified ? (double?)value.MinValue : null
                    };
                }

                if (value.Item is LibInternal.SmartCheckStub.SmartCheckV160.InputVoltageType)
                {
                    return new LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhAnalogInputConfig()
                    {
                        Item = service.Translate<LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhInputVoltage>(value.Item),
                        Offset = value.Offset,
                        Scaling = value.Scaling,
                        MaxValue = value.MaxValueSpecified ? (double?)value.MaxValue : null,
                        MinValue = value.MinValueSpecified ? (double?)value.MinValue : null
                    };
                }
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(LibInternal.SmartCheckStub.SmartCheckV160.AnalogInputConfigType)), e);
            }

            // As in the outbound direction, an unmatched or null Item ends here, outside the try,
            // so it is not rewrapped as "Cannot translate".
            throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(LibInternal.SmartCheckStub.SmartCheckV160.AnalogInputConfigType)));
        }

    }
}
