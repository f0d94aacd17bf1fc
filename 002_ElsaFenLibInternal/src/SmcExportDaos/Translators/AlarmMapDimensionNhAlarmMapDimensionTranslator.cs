/*
 * Copies the two borders of one alarm-map dimension between AlarmMapDimension and
 * NhAlarmMapDimension; UpperBorder pairs with High and LowerBorder with Low in both directions.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;

namespace ElsaFen.LibInternal.SmcExportDaos.Translators
{
    // ReSharper disable once ArrangeTypeModifiers
    // ReSharper disable once UnusedMember.Global
    public class AlarmMapDimensionNhAlarmMapDimensionTranslator : EntityMapperTranslator<AlarmMapDimension, NhAlarmMapDimension>
    {
        protected override NhAlarmMapDimension BusinessToService(IEntityTranslatorService service, AlarmMapDimension value)
        {
            try
            {
                // A null value throws on member access, and the catch rethrows it as an
                // ArgumentException with a fixed message.
                return new NhAlarmMapDimension
                {
                    High = value.UpperBorder,
                    Low = value.LowerBorder
                };
            }
            catch (Exception)
            {
                throw new ArgumentException("Cannot translate: AlarmMapDimension");
            }
        }

        protected override AlarmMapDimension ServiceToBusiness(IEntityTranslatorService service, NhAlarmMapDimension value)
        {
            try
            {
                // The same pairing read the other way, so a dimension with UpperBorder 10 and
                // LowerBorder 2 comes back unchanged after both translations.
                return new AlarmMapDimension
                {
                    LowerBorder = value.Low,
                    UpperBorder = value.High
                };
            }
            catch (Exception)
            {
                throw new ArgumentException("Cannot translate: AlarmMapDimension");
            }
        }
    }
}
