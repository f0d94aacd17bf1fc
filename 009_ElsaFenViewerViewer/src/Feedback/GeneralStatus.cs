/*
 * Notice subclass with no members of its own, so it behaves exactly like a Notice.
 */
using ElsaFen.LibInternal.Globalization;

namespace ElsaFen.Viewer.Viewer.Feedback
{
    public class GeneralStatus : Notice
    {
    }
}
