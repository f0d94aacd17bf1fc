namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.Enums
{
    using Basics.Enumerations;
    using Basics.EntityTranslator.Helpers;
    using SmartCheckV20210128;

    /// <summary>
    /// ДЛЯ:
    ///  Класса трансляции значение перечисления TypeOfInstallationEnumTranslator с версии 2021.01.28 между бизнес-объектом и его представлением на уровне сервиса.
    /// </summary>
    /// <remarks> enum Помощник по переводу Связь объекта <seealso cref="TypeOfInstallation" />.</remarks>
    public class TypeOfInstallationEnumTranslator : EntityMapperTranslator<TypeOfInstallation, TypeOfInstallationType>
    {
        //! \var   NotDefined
        /// \brief Не определен тип установки
        private const string NotDefined = "Not defined type of installation";

        /// <summary> Трансляции значение перечисления в бизнес-объект TypeOfInstallation в объект для передачи в сервис TypeOfInstallationType. </summary>
        /// <param name="service"> The service. </param>
        /// <param name="value"> The value. </param>
        /// <returns> Итоговое значение перечисления для передачи на уровень сервиса. </returns>
        /// <exception cref="CommunicationTranslatorException"> If a value is passed that is not included in the enumeration list. </exception>
        protected override TypeOfInstallationType BusinessToService(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, TypeOfInstallation value)
        {
            // Both installation types map one to one by name. The inverse switch below must stay
            // in step.
            switch (value)
            {
                case TypeOfInstallation.Rigid:
                    return TypeOfInstallationType.rigid;
                case TypeOfInstallation.Resilient:
                    return TypeOfInstallationType.resilient;
                // An out-of-range TypeOfInstallation value throws instead of being sent as rigid
                // or resilient.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary> Трансляции значение перечисления с сервиса TypeOfInstallationType в объект для передачи в бизнес-объект TypeOfInstallation. </summary>
        /// <param name="service"> The service. </param>
        /// <param name="value"> The value. </param>
        /// <returns> Итоговое значение перечисления для передачи на уровень бизнес-объекта. </returns>
        /// <exception cref="CommunicationTranslatorException"> If a value is passed that is not included in the enumeration list. </exception>
        protected override TypeOfInstallation ServiceToBusiness(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, TypeOfInstallationType value)
        {
            // This is the inverse of BusinessToService. A service value with no business
            // counterpart raises the translation error instead of defaulting.
            switch (value)
            {
                case TypeOfInstallationType.rigid:
                    return TypeOfInstallation.Rigid;
                case TypeOfInstallationType.resilient:
                    return TypeOfInstallation.Resilient;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
