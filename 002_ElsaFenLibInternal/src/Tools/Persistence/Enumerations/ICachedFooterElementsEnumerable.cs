/*
 * A contract for an enumerable of struct footer elements that also reports its count. The delegate
 * takes an element by ref, so a handler can change that element in place.
 */
#region Using Directives
using System.Collections.Generic;
#pragma warning disable 1591
#endregion
namespace ElsaFen.LibInternal.Tools.Persistence.Enumerations
{
    public delegate void CachedFooterElementPostDeserialize<TElement>(ref TElement item) 
                                                        where TElement : struct;

    public interface ICachedFooterElementsEnumerable<out TElement> : IEnumerable<TElement>
                                                        where TElement : struct
    {
        int Count { get;}
    }
}
#pragma warning restore 1591
