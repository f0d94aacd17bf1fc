namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.Enums
{
    using Basics.Enumerations;
    using Basics.EntityTranslator.Helpers;
    using SmartCheckV20210128;

    /// <summary>
    /// ДЛЯ:
    ///  Класса трансляции значение перечисления UnitGroupOriginEnumTranslator с версии 2021.01.28 между бизнес-объектом и его представлением на уровне сервиса.
    /// </summary>
    /// <remarks> enum Помощник по переводу Связь объекта <seealso cref="UnitGroupOrigin" />.</remarks>
    public class UnitGroupOriginEnumTranslator : EntityMapperTranslator<UnitGroupOrigin, OriginType>
    {
        //! \var   NotDefined
        /// \brief Не определен источник
        private const string NotDefined = "Not defined origin";

        /// <summary> Трансляции значение перечисления в бизнес-объект UnitGroupOrigin в объект для передачи в сервис OriginType. </summary>
        /// <param name="service"> The service. </param>
        /// <param name="value"> The value. </param>
        /// <returns> Итоговое значение перечисления для передачи на уровень сервиса. </returns>
        /// <exception cref="CommunicationTranslatorException"> If a value is passed that is not included in the enumeration list. </exception>
        protected override OriginType BusinessToService(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, UnitGroupOrigin value)
        {
            // There are three origins, Iso, US and Uni, mapped one to one by name. Adding one
            // means updating both switches.
            switch (value)
            {
                case UnitGroupOrigin.Iso:
                    return OriginType.Iso;
                case UnitGroupOrigin.Us:
                    return OriginType.US;
                case UnitGroupOrigin.Uni:
                    return OriginType.Uni;
                default:
                    // An undefined UnitGroupOrigin, such as a cast integer, throws here.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary> Трансляции значение перечисления с сервиса OriginType в объект для передачи в бизнес-объект UnitGroupOrigin. </summary>
        /// <param name="service"> The service. </param>
        /// <param name="value"> The value. </param>
        /// <returns> Итоговое значение перечисления для передачи на уровень бизнес-объекта. </returns>
        /// <exception cref="CommunicationTranslatorException"> If a value is passed that is not included in the enumeration list. </exception>
        protected override UnitGroupOrigin ServiceToBusiness(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, OriginType value)
        {
            // This mirrors BusinessToService for the three origins. Any other OriginType is
            // rejected.
            switch (value)
            {
                case OriginType.Iso:
                    return UnitGroupOrigin.Iso;
                case OriginType.US:
                    return UnitGroupOrigin.Us;
                case OriginType.Uni:
                    return UnitGroupOrigin.Uni;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
