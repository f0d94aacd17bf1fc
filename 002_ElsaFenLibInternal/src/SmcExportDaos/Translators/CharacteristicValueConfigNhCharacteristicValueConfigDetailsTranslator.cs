/*
 * Maps a characteristic value configuration to the details entity that wraps its calculation type,
 * and back again. Export writes IsNumerical and a calculation whose ItemElementName comes from the
 * service translating Type; import reads those same two values back.
 */
using System;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;

namespace ElsaFen.LibInternal.SmcExportDaos.Translators
{
    public class CharacteristicValueConfigNhCharacteristicValueConfigDetailsTranslator: EntityMapperTranslator<CharacteristicValueConfig, NhCharacteristicValueConfigDetails>
    {
        protected override NhCharacteristicValueConfigDetails BusinessToService(IEntityTranslatorService service, CharacteristicValueConfig value)
        {
            try
            {
                // The calculation type and IsNumericalValue are written here;
                // the detail Item stays unset.
                var data = new NhCharacteristicValueConfigDetails
                           {
                               IsNumericalValue = value.IsNumerical,
                               CalculationType = new NhCharacValueCalculation
                                                 {
                                                     ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.Type)
                                                 }
                           };

                return data;
            }
            catch (Exception ex)
            {
                throw new ArgumentException("Cannot translate: CharacteristicValueConfig");
            }
        }

        /// <summary>
        /// CalculationType is read without a null check, so a details entity lacking it throws and
        /// is reported as the ArgumentException below.
        /// </summary>
        protected override CharacteristicValueConfig ServiceToBusiness(IEntityTranslatorService service, NhCharacteristicValueConfigDetails value)
        {
            try
            {
                return new CharacteristicValueConfig
                {
                    IsNumerical = value.IsNumericalValue,
                    Type = service.Translate<CalculationTypeEnum>(value.CalculationType.ItemElementName)
                };
            }
            catch (Exception ex)
            {
                // Both directions use the same fixed message naming CharacteristicValueConfig, so
                // the message alone does not show which direction failed.
                throw new ArgumentException("Cannot translate: CharacteristicValueConfig");
            }
        }
    }
}
