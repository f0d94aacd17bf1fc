/*
 * Converts a measurement data signal between business and XML forms. The binary file name and hash
 * are copied directly, and each nested part goes to the translator service. The characteristic
 * value and validator arrays are passed to it as whole arrays, and so are the header info and the
 * optional trigger. The characteristic value elements use the same type pair as
 * NhMeasurementDataDetailsSignalCharacteristicValueTranslator.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhMeasurementDataDetailsSignalTranslator : EntityMapperTranslator<NhMeasurementDataDetailsSignal, MeasurementDataDetailsXmlTypeSignal>
    {
        /// <summary>
        /// Trigger is checked for null before translation, so an absent trigger stays null.
        /// HeaderInfo and both arrays are handed to the service without such a check.
        /// </summary>
        protected override MeasurementDataDetailsXmlTypeSignal BusinessToService(IEntityTranslatorService service, NhMeasurementDataDetailsSignal value)
        {
            try
            {
                return new MeasurementDataDetailsXmlTypeSignal
                {
                    BinaryFileHash = value.BinaryFileHash,
                    BinaryFileName = value.BinaryFileName,
                    CharacteristicValueGroup = service.Translate<MeasurementDataDetailsXmlTypeSignalCharacteristicValue[]>(value.CharacteristicValueGroup),
                    HeaderInfo = service.Translate<MeasuredDataHeaderInfoType>(value.HeaderInfo),
                    Trigger = (value.Trigger == null) ? (MeasurementDataDetailsXmlTypeSignalTrigger)null : service.Translate<MeasurementDataDetailsXmlTypeSignalTrigger>(value.Trigger),
                    ValidatorGroup = service.Translate<MeasurementDataDetailsXmlTypeSignalValidator[]>(value.ValidatorGroup)
                };
            }catch(System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMeasurementDataDetailsSignal)), ex);
            }
        }

        /// <summary>
        /// Matches BusinessToService member for member; the null check on Trigger keeps an absent
        /// XML trigger as a null business trigger.
        /// </summary>
        protected override NhMeasurementDataDetailsSignal ServiceToBusiness(IEntityTranslatorService service, MeasurementDataDetailsXmlTypeSignal value)
        {
            try
            {
                return new NhMeasurementDataDetailsSignal
                {
                    BinaryFileHash = value.BinaryFileHash,
                    BinaryFileName = value.BinaryFileName,
                    CharacteristicValueGroup = service.Translate<NhMeasurementDataDetailsSignalCharacteristicValue[]>(value.CharacteristicValueGroup),
                    HeaderInfo = service.Translate<NhMeasurementDataHeaderInfo>(value.HeaderInfo),
                    Trigger = (value.Trigger == null) ? null : service.Translate<NhMeasurementDataDetailsSignalTrigger>(value.Trigger),
                    ValidatorGroup = service.Translate<NhMeasurementDataDetailsSignalValidator[]>(value.ValidatorGroup)
                };
            }catch(System.Exception ex)
            {
                // Names the XML type in the message, where BusinessToService names the business
                // type, so the message shows which direction failed.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MeasurementDataDetailsXmlTypeSignal)), ex);
            }
        }
    }
}
