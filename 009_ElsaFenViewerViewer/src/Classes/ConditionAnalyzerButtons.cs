/*
 * Manages a set of TextButtons, keeps at most one checked through MouseUp, and keeps each button's
 * spectrum primitives visible to match. MouseDown records the button under the cursor, and MouseUp
 * toggles it if the release lands on it. MouseMove shows the hovered button's primitives as a
 * preview and restores the checked state when the cursor leaves. Each mouse method returns true
 * when it changed something, so the caller can redraw.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ElsaFen.Viewer.Viewer.Classes
{
    public class ConditionAnalyzerButtons : IConditionAnalyzerButtons
    {
        #region Fields

        /// <summary>
        /// Set by MouseDown and read by MouseUp; only the button that took the press can be toggled
        /// by the release.
        /// </summary>
        private TextButton pressedButton;
        /// <summary>
        /// Non-null while the cursor is over a button; MouseMove uses it to tell entering a button
        /// from leaving it.
        /// </summary>
        private TextButton hoveredButton;
        /// <summary>
        /// The button last checked through MouseUp, or null after it is unchecked; when null,
        /// leaving a hover brings back every button's indicator.
        /// </summary>
        private TextButton checkedButton;
        private readonly List<TextButton> buttons = new List<TextButton>();

        #endregion

        #region Properties

        public int Count => buttons.Count;
        public TextButton this[int index] => buttons[index];


        #endregion

        #region Methods

        public void Add(TextButton button)
        {
            buttons.Add(button);
        }

        public void AddRange(List<TextButton> button)
        {
            buttons.AddRange(button);
        }

        /// <summary>
        /// The first button in list order that reports a hit takes the press; later buttons are not
        /// asked.
        /// </summary>
        public bool MouseDown(int x, int y)
        {
            foreach (TextButton button in buttons)
            {
                if (button.MouseDown(x, y))
                {
                    pressedButton = button;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Moving straight from one button to another takes two calls: the first leaves the old
        /// button and clears hoveredButton, and the next finds the new one.
        /// </summary>
        public bool MouseMove(int x, int y)
        {
            // Check, if hover from somewhere else to one
            if (hoveredButton == null)
            {
                foreach (TextButton button in buttons)
                {
                    if (button.MouseMove(x, y))
                    {
                        hoveredButton = button;
                        break;
                    }
                }
                // Now redraw
                if (hoveredButton != null)
                {
                    // During hover no indicator is drawn; the hovered button's primitives are
                    // shown, and every other button shows its own only if it is checked.
                    hoveredButton.RenderIndicator = false;
                    hoveredButton.Spectrum.SetConditionanalyzerPrimitivesVisible(hoveredButton.Key, true);
                    foreach (TextButton t in buttons)
                    {
                        if (!ReferenceEquals(t, hoveredButton))
                        {
                            t.RenderIndicator = false;
                            t.Spectrum.SetConditionanalyzerPrimitivesVisible(t.Key, t.Checked);
                        }
                    }
                    return true;
                }
            }
            // Check if mouse went back
            else
            {
                if (!hoveredButton.MouseMove(x, y))
                {
                    hoveredButton = null;
                    foreach (TextButton t in buttons)
                    {
                        // Indicators come back only when nothing is checked.
                        t.RenderIndicator = checkedButton == null;
                        t.Spectrum.SetConditionanalyzerPrimitivesVisible(t.Key, t.Checked);
                    }
                    return true;
                }
            }
            return false;
        }

        public bool MouseUp(int x, int y)
        {
            if (pressedButton != null)
            {
                // A release away from the pressed button changes nothing and returns false.
                if (pressedButton.MouseUp(x, y))
                {
                    // Reset hover, to avoid redrawing
                    hoveredButton = null;
                    // Change state of pressed button
                    pressedButton.Checked = !pressedButton.Checked;
                    // Button is pressed and we need update
                    if (pressedButton.Checked)
                    {
                        // Checking one button unchecks and hides all the others, so at most one
                        // button's primitives stay visible.
                        checkedButton = pressedButton;
                        pressedButton.RenderIndicator = false;
                        pressedButton.Spectrum.SetConditionanalyzerPrimitivesVisible(pressedButton.Key, pressedButton.Checked);
                        foreach (TextButton t in buttons)
                        {
                            if (!ReferenceEquals(t, pressedButton))
                            {
                                t.Checked = false;
                                t.RenderIndicator = false;
                                t.Spectrum.SetConditionanalyzerPrimitivesVisible(t.Key, false);
                            }
                        }
                    }
                    // Button is reset and we need to render all
                    else
                    {
                        // Unchecking hides every button's primitives and turns all indicators back
                        // on.
                        checkedButton = null;
                        foreach (TextButton t in buttons)
                        {
                            t.Checked = false;
                            t.RenderIndicator = true;
                            t.Spectrum.SetConditionanalyzerPrimitivesVisible(t.Key, false);
                        }
                    }
                    return true;
                }
            }
            return false;
        }

        public void Render()
        {
            Classes.DX.Instance.DisableClipping();
            foreach (TextButton b in buttons)
            {
                b.Render();
            }
        }

        public void Clear()
        {
            buttons.Clear();
        }

        public void Sort()
        {
            buttons.Sort(Comparison);
        }

        /// <summary>
        /// Orders by ascending BaseFrequency; equal frequencies compare as 0, and List.Sort is not
        /// stable, so their relative order may change.
        /// </summary>
        private static int Comparison(TextButton x, TextButton y)
        {
            if (x.BaseFrequency > y.BaseFrequency) return 1;
            if (x.BaseFrequency < y.BaseFrequency) return -1;
            return 0;
        }



        #endregion
    }
}
