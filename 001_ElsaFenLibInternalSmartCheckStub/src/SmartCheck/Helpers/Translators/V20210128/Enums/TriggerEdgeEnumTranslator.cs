namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.Enums
{
    using Basics.Enumerations;
    using Basics.EntityTranslator.Helpers;
    using SmartCheckV20210128;

    /// <summary>
    /// ДЛЯ:
    ///  Класса трансляции значение перечисления TriggerEdgeEnumTranslator с версии 2021.01.28 между бизнес-объектом и его представлением на уровне сервиса.
    /// </summary>
    /// <remarks> enum Помощник по переводу Связь объекта <seealso cref="TriggerEdge" />.</remarks>
    public class TriggerEdgeEnumTranslator : EntityMapperTranslator<TriggerEdge, EdgeType>
    {
        //! \var   NotDefined
        /// \brief Не определен фронт триггерного импульса.
        private const string NotDefined = "Not defined trigger edge";

        /// <summary> Трансляции значение перечисления в бизнес-объект TriggerEdge в объект для передачи в сервис EdgeType. </summary>
        /// <param name="service"> The service. </param>
        /// <param name="value"> The value. </param>
        /// <returns> Итоговое значение перечисления для передачи на уровень сервиса. </returns>
        /// <exception cref="CommunicationTranslatorException"> If a value is passed that is not included in the enumeration list. </exception>
        protected override EdgeType BusinessToService(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, TriggerEdge value)
        {
            // Both directions map the falling and rising edges by name. Keep this switch and the
            // one in ServiceToBusiness in step with each other.
            switch (value)
            {
                case TriggerEdge.Falling:
                    return EdgeType.falling;
                case TriggerEdge.Rising:
                    return EdgeType.rising;
                default:
                    // Any TriggerEdge outside falling and rising, including an out-of-range cast
                    // integer, throws instead of choosing an edge.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary> Трансляции значение перечисления с сервиса EdgeType в объект для передачи в бизнес-объект TriggerEdge. </summary>
        /// <param name="service"> The service. </param>
        /// <param name="value"> The value. </param>
        /// <returns> Итоговое значение перечисления для передачи на уровень бизнес-объекта. </returns>
        /// <exception cref="CommunicationTranslatorException"> If a value is passed that is not included in the enumeration list. </exception>
        protected override TriggerEdge ServiceToBusiness(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, EdgeType value)
        {
            // This is the inverse of BusinessToService. A new EdgeType member has to be added to
            // both switches, or it will throw.
            switch (value)
            {
                case EdgeType.falling:
                    return TriggerEdge.Falling;
                case EdgeType.rising:
                    return TriggerEdge.Rising;
                default:
                    // An unknown EdgeType received from the service is rejected here. It is not
                    // mapped to some default edge.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
