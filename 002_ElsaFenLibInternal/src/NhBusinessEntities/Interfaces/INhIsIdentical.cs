/*
 * Declares three IsIdentical overloads, each adding a parameter: first a list of property names to
 * ignore, then a flag that allows different class types.
 */
using System.Collections.Generic;

namespace ElsaFen.LibInternal.NhBusinessEntities.Interfaces
{
	public interface INhIsIdentical
	{
        bool IsIdentical(INhIsIdentical other, List<string> ignoreProperties, bool allowDifferentClassTypes);
	    bool IsIdentical(INhIsIdentical other, List<string> ignoreProperties);
		bool IsIdentical(INhIsIdentical other);
	}
}
