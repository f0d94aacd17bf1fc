/*
 * Translates sensor details between NhSensorDetails and SensorDetailsXmlType by carrying the
 * single Parameters member across unchanged in each direction. Any failure is wrapped in
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhSensorDetailsTranslator : EntityMapperTranslator<NhSensorDetails, SensorDetailsXmlType>
    {
        #region IEntityMapperTranslatorBase<NhSensorDetails, SensorDetailsXmlType> Members

        protected override SensorDetailsXmlType BusinessToService(IEntityTranslatorService service, NhSensorDetails value)
        {
            try
            {
                // Parameters is assigned directly with no conversion, so its type has to agree on
                // both sides. NhSensorTranslator asks the translator service for a
                // SensorDetailsXmlType for its nested details, and that is the pair this class
                // maps.
                return new SensorDetailsXmlType(){Parameters = value.Parameters};
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhSensorDetails)), exception);
            }
        }

        protected override NhSensorDetails ServiceToBusiness(IEntityTranslatorService service, SensorDetailsXmlType value)
        {
            try
            {
                return new NhSensorDetails(){Parameters = value.Parameters};
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SensorDetailsXmlType)), exception);
            }
        }

        #endregion
    }
}
