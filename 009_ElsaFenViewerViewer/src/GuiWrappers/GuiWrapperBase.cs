/*
 * Gives the wrappers a shared abstract base that implements IGuiWrapperBase; it adds no members.
 */
using ElsaFen.Viewer.Viewer.Interfaces;

namespace ElsaFen.Viewer.Viewer.GuiWrappers {
    public abstract class GuiWrapperBase : IGuiWrapperBase {
    }
}
