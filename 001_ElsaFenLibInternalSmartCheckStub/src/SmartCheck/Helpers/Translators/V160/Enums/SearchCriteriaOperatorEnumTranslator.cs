/*
 * Converts search-criteria operators between the business enumeration and the SmartCheck V160
 * service enumeration, in both directions, by overriding the two conversion hooks of
 * EntityMapperTranslator. Each hook is a plain switch with one case per named member. The two
 * switches mirror each other, so translating a value out and back returns the same member.
 * Anything a switch does not list ends in a CommunicationTranslatorException carrying the shared
 * message constant. Neither hook reads the service argument or keeps state.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.Enums
{
    /// <summary>
    /// Traductor de enumerado
    /// </summary>
    public class SearchCriteriaOperatorEnumTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<Basics.Enumerations.SearchCriteriaOperator, SmartCheckStub.SmartCheckV160.SearchCriteriaOperator>
    {
        /// <summary>
        /// Message for every rejected value in both directions. It is only text and is separate
        /// from the business member SearchCriteriaOperator.NotDefined, which is a valid input here.
        /// </summary>
        private const string NotDefined = "Not defined operator type";

        /// <summary>
        /// Método del traductor para pasar de los valores del tipo De negocio a los valores del tipo de Servicio
        /// </summary>
        /// <param name="service">Servicio utilizado. No utilizado y preparado para aceptar null</param>
        /// <param name="value">Valor de negocio</param>
        /// <returns>Valor de Servicio</returns>
        protected override SmartCheckStub.SmartCheckV160.SearchCriteriaOperator BusinessToService(IEntityTranslatorService service, Basics.Enumerations.SearchCriteriaOperator value)
        {
            // Mapping is by member, not by numeric value, so the result does not depend on how
            // either enumeration numbers its members.
            switch (value)
            {
            // Example: BetweenExclusive maps to BETWEEN_EXCLUSIVE, and ServiceToBusiness maps that
            // back to BetweenExclusive; each of the eleven cases pairs the same way.
            case Basics.Enumerations.SearchCriteriaOperator.BetweenExclusive:
                return SmartCheckStub.SmartCheckV160.SearchCriteriaOperator.BETWEEN_EXCLUSIVE;
            case Basics.Enumerations.SearchCriteriaOperator.BetweenInclusive:
                return SmartCheckStub.SmartCheckV160.SearchCriteriaOperator.BETWEEN_INCLUSIVE;
            case Basics.Enumerations.SearchCriteriaOperator.Equal:
                return SmartCheckStub.SmartCheckV160.SearchCriteriaOperator.EQUAL;
            case Basics.Enumerations.SearchCriteriaOperator.Greater:
                return SmartCheckStub.SmartCheckV160.SearchCriteriaOperator.GREATER;
            case Basics.Enumerations.SearchCriteriaOperator.GreaterEqual:
                return SmartCheckStub.SmartCheckV160.SearchCriteriaOperator.GREATER_EQUAL;
            case Basics.Enumerations.SearchCriteriaOperator.In:
                return SmartCheckStub.SmartCheckV160.SearchCriteriaOperator.IN;
            case Basics.Enumerations.SearchCriteriaOperator.Less:
                return SmartCheckStub.SmartCheckV160.SearchCriteriaOperator.LESS;
            case Basics.Enumerations.SearchCriteriaOperator.LessEqual:
                return SmartCheckStub.SmartCheckV160.SearchCriteriaOperator.LESS_EQUAL;
            case Basics.Enumerations.SearchCriteriaOperator.Max:
                return SmartCheckStub.SmartCheckV160.SearchCriteriaOperator.MAX;
            case Basics.Enumerations.SearchCriteriaOperator.Min:
                return SmartCheckStub.SmartCheckV160.SearchCriteriaOperator.MIN;
            // The undefined business operator is translated, not rejected: it becomes the service
            // UNDEF member, and UNDEF comes back as NotDefined.
            case Basics.Enumerations.SearchCriteriaOperator.NotDefined:
                return SmartCheckStub.SmartCheckV160.SearchCriteriaOperator.UNDEF;
        // Reached by an integer cast to the enum that matches no named member, or by a business
        // member with no case here. A new member needs a case in both switches, or conversions of
        // it will throw.
        default:
                throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Método del traductor para pasar de los valores del tipo de Servicio a los valores del tipo De negocio
        /// </summary>
        /// <param name="service">Servicio utilizado. No utilizado y preparado para aceptar null</param>
        /// <param name="value">Valor de servicio</param>
        /// <returns>Valor De negocio</returns>
        protected override Basics.Enumerations.SearchCriteriaOperator ServiceToBusiness(IEntityTranslatorService service, SmartCheckStub.SmartCheckV160.SearchCriteriaOperator value)
        {
            // Inverse of BusinessToService: keep these cases paired with those above, since a
            // member listed in only one switch throws in the other direction.
            switch (value)
            {
            case SmartCheckStub.SmartCheckV160.SearchCriteriaOperator.BETWEEN_EXCLUSIVE:
                return Basics.Enumerations.SearchCriteriaOperator.BetweenExclusive;
            case SmartCheckStub.SmartCheckV160.SearchCriteriaOperator.BETWEEN_INCLUSIVE:
                return Basics.Enumerations.SearchCriteriaOperator.BetweenInclusive;
            case SmartCheckStub.SmartCheckV160.SearchCriteriaOperator.EQUAL:
                return Basics.Enumerations.SearchCriteriaOperator.Equal;
            case SmartCheckStub.SmartCheckV160.SearchCriteriaOperator.GREATER:
                return Basics.Enumerations.SearchCriteriaOperator.Greater;
            case SmartCheckStub.SmartCheckV160.SearchCriteriaOperator.GREATER_EQUAL:
                return Basics.Enumerations.SearchCriteriaOperator.GreaterEqual;
            case SmartCheckStub.SmartCheckV160.SearchCriteriaOperator.IN:
                return Basics.Enumerations.SearchCriteriaOperator.In;
            case SmartCheckStub.SmartCheckV160.SearchCriteriaOperator.LESS:
                return Basics.Enumerations.SearchCriteriaOperator.Less;
            case SmartCheckStub.SmartCheckV160.SearchCriteriaOperator.LESS_EQUAL:
                return Basics.Enumerations.SearchCriteriaOperator.LessEqual;
            case SmartCheckStub.SmartCheckV160.SearchCriteriaOperator.MAX:
                return Basics.Enumerations.SearchCriteriaOperator.Max;
            case SmartCheckStub.SmartCheckV160.SearchCriteriaOperator.MIN:
                return Basics.Enumerations.SearchCriteriaOperator.Min;
            case SmartCheckStub.SmartCheckV160.SearchCriteriaOperator.UNDEF:
                return Basics.Enumerations.SearchCriteriaOperator.NotDefined;
        // Reached by service values outside the eleven listed members, such as a number cast to
        // the service enum. The message is shared, so the exception text does not say which
        // direction failed.
        default:
                throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
