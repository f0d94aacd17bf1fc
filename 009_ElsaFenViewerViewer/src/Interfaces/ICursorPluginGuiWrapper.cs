/*
 * Defines a link between the cursor plugin and its GUI. The settable actions carry user choices
 * from the GUI, and the methods push available options and the current state to the GUI.
 */
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using System;

namespace ElsaFen.Viewer.Viewer.Interfaces
{
    public interface ICursorPluginGuiWrapper
    {
        Action<bool> ShowCursors { get; set; }

        Action<CursorFunction> CursorFunctionChanged { get; set; }
        
        Action<DragMode> CursorDragModeChanged { get; set; }
        
        Action CalculateFft { get; set; }

        void SetCursorFunction(CursorFunction function);
        
        /// <summary>
        /// Takes a single CursorFunction value, not a collection, as does FillDragModes with
        /// DragMode.
        /// </summary>
        void FillCursorFunctions(CursorFunction functions);
        
        void FillDragModes(DragMode dragModes);
        
        void SetDragMode(DragMode dragMode);
        
        void ShowFFt(bool value);
        
        void EnableFft(bool value);
    }
}
