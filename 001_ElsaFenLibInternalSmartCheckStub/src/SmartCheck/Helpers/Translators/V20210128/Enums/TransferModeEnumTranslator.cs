namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.Enums
{
    using Basics.Enumerations;
    using Basics.EntityTranslator.Helpers;
    using SmartCheckV20210128;

    /// <summary>
    /// ДЛЯ:
    ///  Класса трансляции значение перечисления TransferModeEnumTranslator с версии 2021.01.28 между бизнес-объектом и его представлением на уровне сервиса.
    /// </summary>
    /// <remarks> enum Помощник по переводу Связь объекта <seealso cref="TransferMode" />.</remarks>
    public class TransferModeEnumTranslator : EntityMapperTranslator<TransferMode, TransferModeType>
    {
        //! \var   NotDefined
        /// \brief Не определен режим передачи
        private const string NotDefined = "Not defined transfer mode";

        /// <summary> Трансляции значение перечисления в бизнес-объект TransferMode в объект для передачи в сервис TransferModeType. </summary>
        /// <param name="service"> The service. </param>
        /// <param name="value"> The value. </param>
        /// <returns> Итоговое значение перечисления для передачи на уровень сервиса. </returns>
        /// <exception cref="CommunicationTranslatorException"> If a value is passed that is not included in the enumeration list. </exception>
        protected override TransferModeType BusinessToService(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, TransferMode value)
        {
            // Each business value maps to exactly one service value, and ServiceToBusiness below
            // is its inverse, so a round trip returns the original value. A member added to either
            // enum must be added to both switches.
            switch (value)
            {
                case TransferMode.Binary:
                    return TransferModeType.Binary;
                case TransferMode.Ascii:
                    return TransferModeType.ASCII;
                default:
                    // An undefined value, such as an integer cast to TransferMode, throws here
                    // instead of being sent. Nothing is ever passed on silently.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary> Трансляции значение перечисления с сервиса TransferModeType в объект для передачи в бизнес-объект TransferMode. </summary>
        /// <param name="service"> The service. </param>
        /// <param name="value"> The value. </param>
        /// <returns> Итоговое значение перечисления для передачи на уровень бизнес-объекта. </returns>
        /// <exception cref="CommunicationTranslatorException"> If a value is passed that is not included in the enumeration list. </exception>
        protected override TransferMode ServiceToBusiness(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, TransferModeType value)
        {
            // This is the mirror of BusinessToService. If the two switches drift apart, round
            // trips will throw or change the value.
            switch (value)
            {
                case TransferModeType.Binary:
                    return TransferMode.Binary;
                case TransferModeType.ASCII:
                    return TransferMode.Ascii;
                default:
                    // A service value not listed above, for example one from a newer contract,
                    // ends up here and raises the translation error.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
