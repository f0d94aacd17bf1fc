/*
 * Translates an output-current setting in both directions. It hands the single Range value to the
 * translator service, which converts between the service-side range type and the business
 * OutputCurrentRange enumeration.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

    public class NhOutputCurrentTranslator : EntityMapperTranslator<NhOutputCurrent, OutputCurrentType>
    {
        #region [Methods protected]
        /// <summary>
        /// The range conversion is done by whatever the service uses for this pair of types. Any
        /// failure there, or a null value, is rethrown as CommunicationTranslatorException with the
        /// cause inside.
        /// </summary>
        protected override OutputCurrentType BusinessToService(IEntityTranslatorService service, NhOutputCurrent value)
        {
            try
            {
                return new OutputCurrentType()
                {
                    Range = service.Translate<OutputCurrentRangeType>(value.Range)
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhOutputCurrent)), ex);
            }
        }
        /// <summary>
        /// Inbound counterpart: the service turns the service-side range back into the business
        /// enumeration, and errors are wrapped the same way.
        /// </summary>
        protected override NhOutputCurrent ServiceToBusiness(IEntityTranslatorService service, OutputCurrentType value)
        {
            try
            {
                return new NhOutputCurrent()
                {
                    Range = service.Translate<Basics.Enumerations.OutputCurrentRange>(value.Range)
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(OutputCurrentType)), ex);
            }
        }
        #endregion
    }
}
