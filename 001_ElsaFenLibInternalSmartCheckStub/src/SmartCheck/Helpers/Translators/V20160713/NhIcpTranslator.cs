namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

    /// <summary>
    /// Implements the Entity Mapper translator for the NhIcp entities.
    /// </summary>
    public class NhIcpTranslator : EntityMapperTranslator<NhIcp, IcpType>
    {
        /// <summary>
        /// Implementation of the business to service translation.
        /// </summary>
        /// <param name="service">Entity Translator instance.</param>
        /// <param name="value">Input business value instance.</param>
        /// <returns>Created service value instance.</returns>
        /// <exception cref="CommunicationTranslatorException">On any error or exception thrown in this method.</exception>
        protected override IcpType BusinessToService(IEntityTranslatorService service, NhIcp value)
        {
            // Range and supply current are enums that have separate service and business
            // definitions. Each is converted through its registered translator, so a value with no
            // counterpart fails here.
            try
            {
                // The bias limits are copied without any range check. Neither side checks that
                // minBias is not above maxBias.
                return new IcpType
                {
                    maxBias       = value.MaxBias,
                    minBias       = value.MinBias,
                    Range         = service.Translate<InputVoltageRangeType>(value.Range),
                    supplyCurrent = service.Translate<SupplyCurrentType>(value.SupplyCurrent)
                };
            }
            catch (Exception e)
            {
                // The wrap keeps the enum translator's error as InnerException.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhIcp)}", e);
            }
        }

        /// <summary>
        /// Implementation of the service to business translation.
        /// </summary>
        /// <param name="service">Entity Translator instance.</param>
        /// <param name="value">Input service value instance.</param>
        /// <returns>Created business value instance.</returns>
        /// <exception cref="CommunicationTranslatorException">On any error or exception thrown in this method.</exception>
        protected override NhIcp ServiceToBusiness(IEntityTranslatorService service, IcpType value)
        {
            // This mirrors the outbound mapping. The lower-case service property names come from
            // the service types.
            try
            {
                // Each enum is mapped back to the business types held in Basics.Enumerations.
                return new NhIcp
                {
                    MaxBias       = value.maxBias,
                    MinBias       = value.minBias,
                    Range         = service.Translate<Basics.Enumerations.InputVoltageRange>(value.Range),
                    SupplyCurrent = service.Translate<Basics.Enumerations.SupplyCurrent>(value.supplyCurrent)
                };
            }
            catch (Exception e)
            {
                // Names the service type for the inbound direction.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(IcpType)}", e);
            }
        }
    }
}
