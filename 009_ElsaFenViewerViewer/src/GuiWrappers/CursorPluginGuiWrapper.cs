/*
 * Connects a cursor plugin to the GUI in two directions. Six required constructor delegates are
 * GUI-side callbacks. Each public method passes one value to one of them unchanged, covering
 * cursor function and drag mode selection and filling, plus FFT button visibility and enablement.
 * The settable actions ShowCursors, CursorFunctionChanged, CursorDragModeChanged and CalculateFft
 * carry the reverse direction and stay null until assigned.
 */
using System;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.Viewer.Viewer.Interfaces;

namespace ElsaFen.Viewer.Viewer.GuiWrappers
{
    public class CursorPluginGuiWrapper : GuiWrapperBase, ICursorPluginGuiWrapper
    {
        /// <summary>
        /// This class sets none of these callbacks, so each remains null until assigned from
        /// outside.
        /// </summary>
        public Action<bool> ShowCursors { get; set; }

        public Action<CursorFunction> CursorFunctionChanged { get; set; }
        public Action<DragMode> CursorDragModeChanged { get; set; }

        public Action CalculateFft { get; set; }

        public void SetCursorFunction(CursorFunction function)
        {
            setCursorFunction.Invoke(function);
        }

        /// <summary>
        /// Takes one CursorFunction value, not a collection, and passes it unchanged to the fill
        /// callback.
        /// </summary>
        public void FillCursorFunctions(CursorFunction functions)
        {
            fillCursorFunctions.Invoke(functions);
        }

        public void FillDragModes(DragMode dragModes)
        {
            fillDragModes.Invoke(dragModes);
        }

        public void SetDragMode(DragMode dragMode)
        {
            setDragMode.Invoke(dragMode);
        }

        /// <summary>
        /// Passes the flag to the callback given as showFftButtonDelegate; EnableFft uses the
        /// separate enableFFtButttonDelegate callback.
        /// </summary>
        public void ShowFFt(bool value)
        {
            showFFt.Invoke(value);
        }

        public void EnableFft(bool value)
        {
            enableFft.Invoke(value);
        }

        public CursorPluginGuiWrapper(Action<CursorFunction> setCursorFunctionDelegate,
                                      Action<CursorFunction> fillCursorFunctionsDelegate,
                                      Action<DragMode> setDragModeDelegate,
                                      Action<DragMode> fillDragModesDelegate, 
                                      Action<bool> showFftButtonDelegate,
                                      Action<bool> enableFFtButttonDelegate)
        {
            // Null checks run in parameter order, so the ArgumentNullException names the earliest
            // null argument; fields assigned before it are lost with the unfinished object.
            setCursorFunction = setCursorFunctionDelegate ?? throw new ArgumentNullException(nameof(setCursorFunctionDelegate));
            fillCursorFunctions = fillCursorFunctionsDelegate ?? throw new ArgumentNullException(nameof(fillCursorFunctionsDelegate));
            setDragMode = setDragModeDelegate ?? throw new ArgumentNullException(nameof(setDragModeDelegate));
            fillDragModes = fillDragModesDelegate ?? throw new ArgumentNullException(nameof(fillDragModesDelegate));
            this.showFFt = showFftButtonDelegate ?? throw new ArgumentNullException(nameof(showFftButtonDelegate));
            enableFft = enableFFtButttonDelegate ?? throw new ArgumentNullException(nameof(enableFFtButttonDelegate));
        }
        private readonly Action<CursorFunction> setCursorFunction;
        private readonly Action<CursorFunction> fillCursorFunctions;
        private readonly Action<DragMode> setDragMode;
        private readonly Action<DragMode> fillDragModes;
        private readonly Action<bool> showFFt;
        private readonly Action<bool> enableFft;
    }
}
