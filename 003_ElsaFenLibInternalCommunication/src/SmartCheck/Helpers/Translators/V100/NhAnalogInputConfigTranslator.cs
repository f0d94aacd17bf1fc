/*
 * Converts an analog input configuration in both directions between NhAnalogInputConfig and the
 * SmartCheck V100 AnalogInputConfigType. Each direction picks one of three branches from the
 * runtime type of Item (NhInputCurrent, NhIcp or NhInputVoltage and their service counterparts).
 * It hands Item to service.Translate to build the nested object, then copies Offset, Scaling and
 * the optional MaxValue/MinValue pair. Optional limits travel as a value plus a Specified flag on
 * the service side and as a nullable on the business side.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using System;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    public class NhAnalogInputConfigTranslator : EntityMapperTranslator<NhAnalogInputConfig, AnalogInputConfigType>
    {
        #region class methods
        protected override AnalogInputConfigType BusinessToService(IEntityTranslatorService service, NhAnalogInputConfig value)
        {
            // The is-tests run in order, and a null Item matches none of them, so a missing Item
            // reaches the throw at the end instead of failing inside Translate.
            if (value.Item is NhInputCurrent)
            {
                // Convert.ToSingle turns each business number into the float the service type
                // carries. A null MaxValue is sent as 0 with MaxValueSpecified false, while
                // MaxValue 5.0 becomes 5f with the flag true; MinValue follows the same pattern.
                // The flag, not the 0, is what tells ServiceToBusiness whether a limit was set.
                return new AnalogInputConfigType
                {
                    Item = service.Translate<InputCurrentType>(value.Item),
                    Offset = Convert.ToSingle(value.Offset),
                    Scaling = Convert.ToSingle(value.Scaling),
                    MaxValue = Convert.ToSingle(value.MaxValue ?? (Single)0),
                    MaxValueSpecified = (value.MaxValue != null),
                    MinValue = Convert.ToSingle(value.MinValue ?? (Single)0),
                    MinValueSpecified = (value.MinValue != null)
                };
            }
            else if (value.Item is NhIcp)
            {
                // Same field mapping as the current branch; only the type requested from
                // service.Translate differs.
                return new AnalogInputConfigType
                {
                    Item = service.Translate<IcpType>(value.Item),
                    Offset = Convert.ToSingle(value.Offset),
                    Scaling = Convert.ToSingle(value.Scaling),
                    MaxValue = Convert.ToSingle(value.MaxValue ?? (Single)0),
                    MaxValueSpecified = (value.MaxValue != null),
                    MinValue = Convert.ToSingle(value.MinValue ?? (Single)0),
                    MinValueSpecified = (value.MinValue != null)
                };
            }
            else if (value.Item is NhInputVoltage)
            {
                // Same field mapping again, with InputVoltageType as the nested target.
                return new AnalogInputConfigType
                {
                    Item = service.Translate<InputVoltageType>(value.Item),
                    Offset = Convert.ToSingle(value.Offset),
                    Scaling = Convert.ToSingle(value.Scaling),
                    MaxValue = Convert.ToSingle(value.MaxValue ?? (Single)0),
                    MaxValueSpecified = (value.MaxValue != null),
                    MinValue = Convert.ToSingle(value.MinValue ?? (Single)0),
                    MinValueSpecified = (value.MinValue != null)
                };
            }
            else
            {
                // Reached for any other Item type, null included. This method has no try/catch, so
                // this exception, and any thrown by service.Translate or Convert, reaches the
                // caller unwrapped.
                throw new CommunicationTranslatorException(String.Format("No choice for translator: {0}", typeof(NhAnalogInputConfig)));
            }
        }

        /// <summary>
        /// Mirrors BusinessToService: the runtime type of the service-side Item selects the
        /// business type passed to service.Translate.
        /// </summary>
        protected override NhAnalogInputConfig ServiceToBusiness(IEntityTranslatorService service, AnalogInputConfigType value)
        {
            if (value.Item is InputCurrentType)
            {
                // Offset and Scaling are assigned straight from the service object. Each limit
                // becomes null when its Specified flag is false, whatever number it holds. For
                // example, MaxValue 7 with MaxValueSpecified false yields null, while 7 with the
                // flag true yields 7.0.
                return new NhAnalogInputConfig
                {
                    Item = service.Translate<NhInputCurrent>(value.Item),
                    Offset = value.Offset,
                    Scaling = value.Scaling,
                    MaxValue = value.MaxValueSpecified ? (Double?)value.MaxValue : null,
                    MinValue = value.MinValueSpecified ? (Double?)value.MinValue : null,
                };
            }
            else if (value.Item is IcpType)
            {
                return new NhAnalogInputConfig
                {
                    Item = service.Translate<NhIcp>(value.Item),
                    Offset = value.Offset,
                    Scaling = value.Scaling,
                    MaxValue = value.MaxValueSpecified ? (Double?)value.MaxValue : null,
                    MinValue = value.MinValueSpecified ? (Double?)value.MinValue : null,
                };
            }
            else if (value.Item is InputVoltageType)
            {
                return new NhAnalogInputConfig
                {
                    Item = service.Translate<NhInputVoltage>(value.Item),
                    Offset = value.Offset,
                    Scaling = value.Scaling,
                    MaxValue = value.MaxValueSpecified ? (Double?)value.MaxValue : null,
                    MinValue = value.MinValueSpecified ? (Double?)value.MinValue : null,
                };
            }
            else
            {
                // Thrown for an unrecognised or null Item; as in the forward direction, nothing
                // here wraps it.
                throw new CommunicationTranslatorException(String.Format("No choice for translator: {0}", typeof(AnalogInputConfigType)));
            }
        }

    
        #endregion
    }
}
