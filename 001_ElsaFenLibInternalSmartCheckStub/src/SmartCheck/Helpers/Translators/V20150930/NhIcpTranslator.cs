using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    /// <summary>
    ///     Translator for <see cref="NhIcp" /> to its communication protocol equivalent <see cref="IcpType" />.
    /// </summary>
    public class NhIcpTranslator : EntityMapperTranslator<NhIcp, IcpType>
    {
        /// <summary>
        ///     Translates the given business entity to its corresponding communication equivalent entity.
        /// </summary>
        /// <param name="service">The current translator service, it will be passed to be able to translate other domain entities.</param>
        /// <param name="value">The business entity to translate.</param>
        /// <returns>The translated communication entity.</returns>
        protected override IcpType BusinessToService(IEntityTranslatorService service, NhIcp value)
        {
            // Range or supply-current values without a mapping fail in the service and are wrapped
            // here.
            try
            {
                // The bias values are narrowed to single precision with Convert.ToSingle, so
                // digits beyond float precision are lost on the way out and are not regained on
                // the way back.
                return new IcpType
                {
                    maxBias = Convert.ToSingle(value.MaxBias),
                    minBias = Convert.ToSingle(value.MinBias),
                    Range = service.Translate<InputVoltageRangeType>(value.Range),
                    supplyCurrent = service.Translate<SupplyCurrentType>(value.SupplyCurrent)
                };
            }
            catch (Exception ex)
            {
                // The original exception is preserved as the inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhIcp)}", ex);
            }
        }

        /// <summary>
        ///     Translates the given communication entity to its corresponding business equivalent entity.
        /// </summary>
        /// <param name="service">The current translator service, it will be passed to be able to translate other domain entities.</param>
        /// <param name="value">The communication entity to translate.</param>
        /// <returns>The translated business entity.</returns>
        protected override NhIcp ServiceToBusiness(IEntityTranslatorService service, IcpType value)
        {
            // Enum translation failures for Range or supplyCurrent end up wrapped under the
            // message type name.
            try
            {
                // The float bias values widen implicitly to the business properties without loss.
                return new NhIcp
                {
                    MaxBias = value.maxBias,
                    MinBias = value.minBias,
                    Range = service.Translate<Basics.Enumerations.InputVoltageRange>(value.Range),
                    SupplyCurrent = service.Translate<Basics.Enumerations.SupplyCurrent>(value.supplyCurrent)
                };
            }
            catch (Exception ex)
            {
                // Keeps the underlying cause as the inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(IcpType)}", ex);
            }
        }
    }
}
