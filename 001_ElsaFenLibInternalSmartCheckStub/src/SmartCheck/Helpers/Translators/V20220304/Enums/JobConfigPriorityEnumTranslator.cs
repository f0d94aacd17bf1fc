/*
 * Maps job configuration priorities between JobConfigPriority and the service PriorityType through
 * the two conversion overrides of EntityMapperTranslator. Five levels (Idle, Low, Medium, High and
 * Immediate) pair one to one with the lower-case service members, so Medium becomes medium and
 * comes back as Medium. A value with no listed counterpart in either direction throws
 * CommunicationTranslatorException instead of falling back to some level.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.Enums;
#pragma warning restore IDE1006 // Naming Styles

public class JobConfigPriorityEnumTranslator : EntityMapperTranslator<JobConfigPriority, PriorityType>
{
    #region Constants

    /// <summary>
    /// Text shared by both directions for the exception raised on a priority that has no
    /// counterpart.
    /// </summary>
    private const string NotDefined = "Not defined priority";

    #endregion Constants

    #region CommunicationServiceTranslator Members

    /// <summary>
    /// Each business level maps by name to its lower-case service member. The pairing is written
    /// out case by case, so it does not depend on the two enumerations sharing numeric values.
    /// </summary>
    protected override PriorityType BusinessToService(IEntityTranslatorService service, JobConfigPriority value)
    {
        switch (value)
        {
            case JobConfigPriority.Idle         :   return PriorityType.idle;            
            case JobConfigPriority.Low          :   return PriorityType.low;            
            case JobConfigPriority.Medium       :   return PriorityType.medium;
            case JobConfigPriority.High         :   return PriorityType.high;
            case JobConfigPriority.Immediate    :   return PriorityType.immediate;
            default                             :   throw new CommunicationTranslatorException(NotDefined);
        }
    }

    /// <summary>
    /// Inverse of BusinessToService over the same five levels; an unlisted PriorityType throws with
    /// NotDefined.
    /// </summary>
    protected override JobConfigPriority ServiceToBusiness(IEntityTranslatorService service, PriorityType value)
    {
        switch (value)
        {
            case PriorityType.idle        :     return JobConfigPriority.Idle;
            case PriorityType.low         :     return JobConfigPriority.Low;
            case PriorityType.medium      :     return JobConfigPriority.Medium;
            case PriorityType.high        :     return JobConfigPriority.High;
            case PriorityType.immediate   :     return JobConfigPriority.Immediate;
            default                       :     throw new CommunicationTranslatorException(NotDefined);
        }
    }

    #endregion CommunicationServiceTranslator Members
}
