/*
 * Translates a repetition, whose Item holds the value and whose ItemElementName says which choice
 * that value represents. Item is copied unchanged, while the discriminator is converted through
 * the translator service between ItemChoiceType and RepetitionChoice.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

    public class NhRepetitionTranslator : EntityMapperTranslator<NhRepetition, RepetitionType>
    {
        #region [Methods protected]
        /// <summary>
        /// Because Item is copied as is, its runtime type must already suit both sides. Only the
        /// discriminator goes through the service, and a failure there is wrapped as
        /// CommunicationTranslatorException.
        /// </summary>
        protected override RepetitionType BusinessToService(IEntityTranslatorService service, NhRepetition value)
        {
            try
            {
                return new RepetitionType()
                {
                    Item = value.Item,
                    ItemElementName = service.Translate<ItemChoiceType>(value.ItemElementName)
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhRepetition)), ex);
            }
        }
        /// <summary>
        /// Inbound counterpart: the service maps the discriminator back to RepetitionChoice, and
        /// Item is carried over untouched.
        /// </summary>
        protected override NhRepetition ServiceToBusiness(IEntityTranslatorService service, RepetitionType value)
        {
            try
            {
                return new NhRepetition()
                {
                    Item = value.Item,
                    ItemElementName = service.Translate<Basics.Enumerations.RepetitionChoice>(value.ItemElementName)
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(RepetitionType)), ex);
            }
        }
        #endregion
    }
}
