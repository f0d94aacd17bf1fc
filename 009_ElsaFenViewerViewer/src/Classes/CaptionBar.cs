using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using System.Collections.Generic;

namespace ElsaFen.Viewer.Viewer.Classes
{
    /// <summary>
    /// Klassendefinition einer Infozeile (Titelzeile der Gruppe).
    /// </summary>
    public class CaptionBar : ICaptionBar {

        /// <summary>
        /// Die minimale Höhe des Titelbalkens.
        /// </summary>
        private const float MinHeight = 36f;

        /// <summary>
        /// Die Elemente des Titelbalkens.
        /// </summary>
        private readonly List<InfoItem> items = new List<InfoItem>();

        /// <summary>
        /// Das Icon, was den Kanaltyp anzeigt (=> Transducer group).
        /// </summary>
        public LargeIcons SignalTypeIcon { get; set; }
        /// <summary>
        /// Die Anzahl der Einträge im Titelbalken.
        /// </summary>
        public int Count => items.Count;

        /// <summary>
        /// Gesetzt, wenn der InfoBalken gerendert werden soll.
        /// </summary>
        public bool RenderContent { get; set; }

        /// <summary>
        /// Fügt eine Infozeile hinzu.
        /// </summary>
        /// <param name="infoItems">Die Infozeile.</param>
        public void AddRange(InfoItem[] infoItems) => items.AddRange(infoItems);

        /// <summary>
        /// Fügt ein Element hinzu.
        /// </summary>
        /// <param name="infoItem">Das Element.</param>
        public void Add(InfoItem infoItem) => items.Add(infoItem);

        /// <summary>
        /// Fügt eine Infozeile ab einem bestimmten Index hinzu.
        /// </summary>
        /// <param name="index">Der Startindex.</param>
        /// <param name="infoItems">Die Infozeile.</param>
        public void InsertRange(int index, InfoItem[] infoItems) => items.InsertRange(index, infoItems);

        /// <summary>
        /// Prüft, ob ein Element in der Infozeile enthalten ist.
        /// </summary>
        /// <param name="infoItem">Das zu prüfende Element.</param>
        public bool Contains(InfoItem infoItem) => items.Contains(infoItem);

        /// <summary>
        /// Entfernt ein Element aus der Infozeile.
        /// </summary>
        /// <param name="infoItem">Das zu entfernende Element.</param>
        public void Remove(InfoItem infoItem) => items.Remove(infoItem);

        /// <summary>
        /// Zeichnet die Infozeile.
        /// </summary>
        /// <param name="active">Gibt an, ob die Infozeile aktiv ist oder nicht.</param>
        public void Draw(bool active)
        {
            // Without a DX instance nothing is drawn.
            if (DX.Instance != null)
            {
                // Never below MinHeight (36), so an empty or low bar keeps a fixed size; e.g. a
                // tallest item of 40 gives 40, one of 20 gives 36.
                float height = MeasureMaxHeight();

                // Four units are added below the tallest item; a measured 36 gives a bar of 40,
                // and the bottom line uses the same offset.
                DX.Instance.CaptionRenderer.RenderCaptionBar(height + 4, active);

                float width = 2;
                // The entries start at 2, or at 44 when an icon takes its 42 units.
                width = DrawLargeIcon(width, -2);

                // With RenderContent off, the bar, the icon and the bottom line are still drawn;
                // only the entries are skipped.
                if (RenderContent)
                {

                    foreach (var infoItem in items)
                    {
                        if (infoItem.Visible)
                        {
                            width = infoItem.Draw(width, 2, active);

                            // Each visible entry gets its own separator, including the last,
                            // ending two units short of the measured height.
                            DX.Instance.CaptionRenderer.RenderVerticalLine(width, height - 2);

                            // Four units of gap after each separator before the next entry.
                            width += 4;
                        }
                    }
                }

                DX.Instance.CaptionRenderer.RenderHorizontalLine(height + 4);
            }
        }

        /// <summary>
        /// Fügt einen Rahmen um den Infobalken.
        /// </summary>
        /// <param name="active">Gibt an, ob der Infobalken aktiv ist.</param>
        public void DrawBorder(bool active)
        {
            DX.Instance.CaptionRenderer.RenderBorder(active);
        }

        /// <summary>
        /// Ermittelt die maximale Höhe des Infobalken.
        /// </summary>
        /// <returns>Die maximale Höhe.</returns>
        public float MeasureMaxHeight()
        {
            float height = 0;

            foreach (var infoItem in items)
            {
                height = System.Math.Max(height, infoItem.MaxHeight);
            }

            // With no entries this returns MinHeight.
            return System.Math.Max(MinHeight, height);
        }

        /// <summary>
        /// Rendert das große Icon zum Kaptionsbalken.
        /// </summary>
        /// <param name="x">x-Position.</param>
        /// <param name="y">y-Position.</param>
        /// <returns>Die neue x-Position.</returns>
        protected float DrawLargeIcon(float x, int y)
        {
            float width = x;

            if (SignalTypeIcon != LargeIcons.None)
            {
                
                // Draw passes -2, so the icon is drawn at y 2, level with the entries.
                var verticalOffset = y + 4;


                DX.Instance.DrawLargeIcon(SignalTypeIcon, width, verticalOffset);

                width += 42;            }

            return width;
        }
    }
}
