/*
 * Translates an output-voltage setting in both directions. It hands the single Range value to the
 * translator service, which converts between the service-side range type and the business
 * OutputVoltageRange enumeration.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

    public class NhOutputVoltageTranslator : EntityMapperTranslator<NhOutputVoltage, OutputVoltageType>
    {
        #region [Methods protected]
        /// <summary>
        /// The range conversion is done by whatever the service uses for this pair of types. Any
        /// failure there, or a null value, is rethrown as CommunicationTranslatorException with the
        /// cause inside.
        /// </summary>
        protected override OutputVoltageType BusinessToService(IEntityTranslatorService service, NhOutputVoltage value)
        {
            try
            {
                return new OutputVoltageType()
                {
                    Range = service.Translate<OutputVoltageRangeType>(value.Range)
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhOutputVoltage)), ex);
            }
        }
        /// <summary>
        /// Inbound counterpart: the service turns the service-side range back into the business
        /// enumeration, and errors are wrapped the same way.
        /// </summary>
        protected override NhOutputVoltage ServiceToBusiness(IEntityTranslatorService service, OutputVoltageType value)
        {
            try
            {
                return new NhOutputVoltage()
                {
                    Range = service.Translate<Basics.Enumerations.OutputVoltageRange>(value.Range)
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(OutputVoltageType)), ex);
            }
        }
        #endregion
    }
}
