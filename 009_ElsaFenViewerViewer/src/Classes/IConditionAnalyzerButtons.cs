/*
 * Contract for an indexed, sortable collection of text buttons that renders them and handles mouse
 * down, move and up at x/y coordinates, each returning a bool.
 */
using System.Collections.Generic;

namespace ElsaFen.Viewer.Viewer.Classes
{
    public interface IConditionAnalyzerButtons
    {
        int Count { get; }

        TextButton this[int index] { get; }

        void Add(TextButton button);
        void AddRange(List<TextButton> button);
        void Clear();
        bool MouseDown(int x, int y);
        bool MouseMove(int x, int y);
        bool MouseUp(int x, int y);
        void Render();
        void Sort();
    }
}
