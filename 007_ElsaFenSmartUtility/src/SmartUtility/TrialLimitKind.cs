/*
 * Declares an enum with two members, valued zero and one.
 */
namespace SmartUtility
{
    internal enum TrialLimitKind
    {   
       Trial_Days=0,
       /// <summary>
       /// Implicitly one, following the zero assigned above.
       /// </summary>
       Runtime_Minutes,
       
    }
}
