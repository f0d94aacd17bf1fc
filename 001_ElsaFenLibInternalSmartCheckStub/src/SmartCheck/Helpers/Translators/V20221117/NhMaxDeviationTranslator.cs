/*
 * Copies a maximum deviation value and its Percentage between the business and service types in
 * both directions, as direct assignments. Any exception is rethrown as a
 * CommunicationTranslatorException naming the source type.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhMaxDeviationTranslator : ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhMaxDeviation, MaxDeviationType>
    {
        protected override MaxDeviationType BusinessToService(IEntityTranslatorService service, NhMaxDeviation value)
        {
            try {
				// Both fields are assigned directly with no range check, so any Percentage or
				// MaxDeviation passes through unchanged.
				return new MaxDeviationType()
				{
					MaxDeviation = value.MaxDeviation,
					Percentage = value.Percentage
				};
			} catch (Exception ex) {
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (NhMaxDeviation)), ex);
			}
        }

        protected override NhMaxDeviation ServiceToBusiness(IEntityTranslatorService service, MaxDeviationType value)
        {
            try {
				return new NhMaxDeviation()
				{
					MaxDeviation = value.MaxDeviation,
					Percentage = value.Percentage
				};
			} catch (Exception ex) {
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (MaxDeviationType)), ex);
			}
		}
    }
}
