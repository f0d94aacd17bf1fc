/*
 * Converts intended-use flags between NhSpecificationIntendedUse and IntendedUseType. Each of
 * Demodulation, DigitalInput and Raw is a nullable bool on the business side and a bool plus a
 * Specified flag on the service side. All three therefore have three states: true, false and
 * unset, and any failure is rethrown as CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhSpecificationIntendedUseTranslator : EntityMapperTranslator<NhSpecificationIntendedUse, IntendedUseType>
    {
        #region IEntityMapperTranslatorBase<NhSpecificationIntendedUse, IntendedUseType> Members

        protected override IntendedUseType BusinessToService(IEntityTranslatorService service, NhSpecificationIntendedUse value)
        {
            try
            {
                // For each flag, null becomes false with its Specified flag false. For example,
                // Demodulation true, DigitalInput null and Raw false give the value/Specified
                // pairs true/true, false/false and false/true.
                return new IntendedUseType(){Demodulation = value.Demodulation.GetValueOrDefault(), DemodulationSpecified = value.Demodulation.HasValue, DigitalInput = value.DigitalInput.GetValueOrDefault(), DigitalInputSpecified = value.DigitalInput.HasValue, Raw = value.Raw.GetValueOrDefault(), RawSpecified = value.Raw.HasValue};
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhSpecificationIntendedUse)), exception);
            }
        }

        protected override NhSpecificationIntendedUse ServiceToBusiness(IEntityTranslatorService service, IntendedUseType value)
        {
            try
            {
                // Each flag is rebuilt from its Specified partner, so the pair false/false returns
                // to null while false/true returns to false.
                return new NhSpecificationIntendedUse(){Demodulation = (value.DemodulationSpecified ? new bool?(value.Demodulation) : null), DigitalInput = (value.DigitalInputSpecified ? new bool?(value.DigitalInput) : null), Raw = (value.RawSpecified ? new bool?(value.Raw) : null)};
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(IntendedUseType)), exception);
            }
        }

        #endregion
    }
}
