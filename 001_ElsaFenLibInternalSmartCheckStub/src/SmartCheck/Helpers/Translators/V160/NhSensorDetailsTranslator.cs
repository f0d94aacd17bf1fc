/*
 * Maps sensor details between the business and V160 service types by assigning Parameters directly
 * in each direction. The translator service is not used.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

    public class NhSensorDetailsTranslator : EntityMapperTranslator<NhSensorDetails, SensorDetailsXmlType>
    {
        #region [Methods protected]
        /// <summary>
        /// Parameters is copied by assignment, not converted. If it is a reference type, both
        /// objects share one instance, and a change made through one is visible through the other.
        /// </summary>
        protected override SensorDetailsXmlType BusinessToService(IEntityTranslatorService service, NhSensorDetails value)
        {
            try
            {
                return new SensorDetailsXmlType()
                {
                    Parameters = value.Parameters,
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhSensorDetails)), ex);
            }
        }
        /// <summary>
        /// Same direct assignment inbound; a null value surfaces as a wrapped
        /// CommunicationTranslatorException.
        /// </summary>
        protected override NhSensorDetails ServiceToBusiness(IEntityTranslatorService service, SensorDetailsXmlType value)
        {
            try
            {
                return new NhSensorDetails()
                {
                    Parameters = value.Parameters,
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SensorDetailsXmlType)), ex);
            }
        }
        #endregion
    }
}
