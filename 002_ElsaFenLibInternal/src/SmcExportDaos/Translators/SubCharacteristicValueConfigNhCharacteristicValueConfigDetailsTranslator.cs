/*
 * Converts between SubCharacteristicValueConfig and the NhCharacteristicValueConfigDetails export
 * record. It copies the numerical flag and the variable name, and hands the calculation type to
 * the translation service. On export, the code asks the service to build the nested
 * NhCharacValueCalculation from the same config; on import, it reads back only that object's
 * choice value. Failures in either direction become an ArgumentException.
 */
using System;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmcExportDaos.Translators
{
    public class SubCharacteristicValueConfigNhCharacteristicValueConfigDetailsTranslator : EntityMapperTranslator<SubCharacteristicValueConfig, NhCharacteristicValueConfigDetails>
    {
        protected override NhCharacteristicValueConfigDetails BusinessToService(IEntityTranslatorService service, SubCharacteristicValueConfig value)
        {
            try
            {
                // CalculationType is requested from the service with the whole config, which is
                // the pairing SubCharacteristicValueConfigNhCharacValueCalculationTranslator
                // handles. Dollar signs are stripped from Variable, so "$rpm$" becomes "rpm", and
                // a null Variable stays null.
                var nhCharacteristicValueConfigDetails = new NhCharacteristicValueConfigDetails()
                                                         {
                                                             CalculationType = service.Translate<NhCharacValueCalculation>(value),
                                                             IsNumericalValue = value.IsNumerical,
                                                             Variable = value.Variable?.Replace("$", string.Empty)
                                                         };
                return nhCharacteristicValueConfigDetails;
            }
            catch (Exception)
            {
                throw new ArgumentException("Cannot translate: SubCharacteristicValueConfig");
            }
        }

        protected override SubCharacteristicValueConfig ServiceToBusiness(IEntityTranslatorService service, NhCharacteristicValueConfigDetails value)
        {
            try
            {
                // Type comes straight from CalculationType.ItemElementName, so a null
                // CalculationType throws and is rethrown below as an ArgumentException. Variable
                // gets the same dollar stripping as on export.
                var subCharacteristicValueConfig = new SubCharacteristicValueConfig
                {
                    IsNumerical = value.IsNumericalValue,
                    Type = service.Translate<CalculationTypeEnum>(value.CalculationType.ItemElementName),
                    Variable = value.Variable?.Replace("$", string.Empty)
                };
                return subCharacteristicValueConfig;
            }
            catch (Exception)
            {
                throw new ArgumentException("Cannot translate: NhCharacteristicValueConfigDetails");
            }
        }
    }
}
