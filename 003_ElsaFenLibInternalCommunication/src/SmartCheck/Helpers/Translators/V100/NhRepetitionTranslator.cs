/*
 * Converts a repetition setting between NhRepetition and RepetitionType. Item is assigned across
 * unchanged in both directions. The ItemElementName tag is the only part passed through the
 * translator service. Errors are wrapped in a CommunicationTranslatorException that names the
 * source type.
 */
namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    #region Using

    using System;
    using ElsaFen.LibInternal.Basics.Exceptions;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.Communication.SmartCheckV100;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

    #endregion

    public class NhRepetitionTranslator : EntityMapperTranslator<NhRepetition, RepetitionType>
    {
        protected override RepetitionType BusinessToService(IEntityTranslatorService service, NhRepetition value)
        {
            try
            {
                // Item is assigned with no conversion, so both objects share it when it is a
                // reference type. Only the tag moves between the business enum and ItemChoiceType,
                // and an unmapped tag ends in the catch below.
                return new RepetitionType()
                {
                    Item = value.Item,
                    ItemElementName = service.Translate<ItemChoiceType>(value.ItemElementName)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException( $"Cannot translate {typeof(NhRepetition)}",ex);
            }
        }

        protected override NhRepetition ServiceToBusiness(IEntityTranslatorService service, RepetitionType value)
        {
            try
            {
                // The tag becomes LibInternal.Basics.Enumerations.RepetitionChoice. An unmapped service value
                // surfaces as the wrapped exception.
                return new NhRepetition()
                {
                    Item = value.Item,
                    ItemElementName = service.Translate<LibInternal.Basics.Enumerations.RepetitionChoice>(value.ItemElementName)
                };
            }
            catch (Exception ex)
            {
                // The catch also covers a null value object, whose property read throws before any
                // translation.
                throw new CommunicationTranslatorException( $"Cannot translate {typeof(RepetitionType)}",ex);
            }
        }
    }
}
