/*
 * Builds one shared vertex buffer when the renderer is constructed and draws parts of it through
 * DX.Instance. The buffer holds one six-vertex quad for each of five alarm statuses, plus a
 * bearing quad and an info quad. ProcessVertices appends every shape to one list, noting each
 * shape's start index before its vertices are added. It then uploads the list once and binds every
 * primitive to the resulting buffer. BeginBatch and EndBatch only toggle a flag; BeginBatch also
 * unbinds the current texture.
 */
using System.Collections.Generic;
using System.Drawing;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Structs;
using SharpDX.Direct3D;

namespace ElsaFen.Viewer.Viewer.Renderer
{
    public class FrequencyBandsRenderer : VertexContainerBase
    {
        /// <summary>
        /// Set by BeginBatch and cleared by EndBatch; calling BeginBatch twice without EndBatch in
        /// between throws.
        /// </summary>
        private bool batch;
        private ColoredPrimitive bearingBandDefinition;

        private ColoredPrimitive infoBandDefinition;

        #region Band definitions

        /// <summary>
        /// Holds only the five statuses added in ProcessVertices, so RenderFrequencyBand with any
        /// other status throws KeyNotFoundException from the dictionary indexer.
        /// </summary>
        private readonly Dictionary<AlarmStatus, PrimitiveBase> primitives = new Dictionary<AlarmStatus, PrimitiveBase>();

        #endregion

        public FrequencyBandsRenderer()
        {
            ProcessVertices();
        }

        public void BeginBatch()
        {
            if (batch)
            {
                throw new System.Exception("Already in batch!");
            }

            batch = true;

            // Unbinds any texture left from earlier drawing before the batch's colored primitives
            // are drawn.
            DX.Instance.SetTexture(null);
        }

        public void EndBatch()
        {
            batch = false;
        }

        public override void Cleanup()
        {
            // Empties the status map before the base class releases its resources; after this,
            // every RenderFrequencyBand call fails its lookup.
            primitives?.Clear();

            base.Cleanup();
        }

        public void RenderFrequencyBand(AlarmStatus alarmStatus)
        {
            DX.Instance.RenderPrimitives(primitives[alarmStatus], false);
        }

        public void RenderBearingBand()
        {
            DX.Instance.RenderPrimitives(bearingBandDefinition, false);
        }

        public void RenderInfoBand(bool grayScale)
        {
            // This is the only band drawn with a caller-chosen grayscale flag; the other two bands
            // always pass false.
            DX.Instance.RenderPrimitives(infoBandDefinition, grayScale);
        }

        /// <summary>
        /// Each shape records list.Count as its start before appending six vertices. The status
        /// quads start at 0, 6, 12, 18 and 24, the bearing quad at 30 and the info quad at 36, for
        /// 42 vertices in total.
        /// </summary>
        protected void ProcessVertices()
        {
            var vertices = new List<PositionColored>();

            // Every band color uses alpha 0x40, which is 64 of 255, so all bands are drawn mostly
            // transparent.
            primitives.Add(AlarmStatus.NotDefined, CreateRectangle(Color.FromArgb(0x40, 0x80, 0x80, 0x80).ToArgb(), vertices));
            primitives.Add(AlarmStatus.NoAlarm, CreateRectangle(Color.FromArgb(0x40, 0x00, 0x80, 0x00).ToArgb(), vertices));
            primitives.Add(AlarmStatus.PreAlarm, CreateRectangle(Color.FromArgb(0x40, 0xFF, 0xFF, 0x00).ToArgb(), vertices));
            primitives.Add(AlarmStatus.MainAlarm, CreateRectangle(Color.FromArgb(0x40, 0xFF, 0x00, 0x00).ToArgb(), vertices));
            primitives.Add(AlarmStatus.CharValError, CreateRectangle(Color.FromArgb(0x40, 0x80, 0x80, 0x00).ToArgb(), vertices));

            bearingBandDefinition = CreateBearingRectangle(Color.FromArgb(0x40, 0x80, 0x80, 0x80).ToArgb(), vertices);
            infoBandDefinition = CreateRectangle(Color.FromArgb(0x40, 0x00, 0x00, 0xC0).ToArgb(), vertices);

            // The buffer is created only after every shape has been appended, so all recorded
            // start indices point into this one buffer.
            VertexBuffer = DX.Instance.CreateVertexBuffer(vertices);

            // The primitives were created with only a start and a count, so each must be bound to
            // the buffer before it can be drawn.
            bearingBandDefinition.BindBuffer(VertexBuffer);
            infoBandDefinition.BindBuffer(VertexBuffer);

            foreach (var keyValuePair in primitives)
            {
                keyValuePair.Value.BindBuffer(VertexBuffer);
            }
        }

        /// <summary>
        /// Two triangles spanning x from -0.5 to 0.5 and y from 0 to 1, so the quad is centred
        /// horizontally on the origin and rests on y = 0.
        /// </summary>
        private static ColoredPrimitive CreateBearingRectangle(int color, List<PositionColored> list)
        {
            var primitive = new ColoredPrimitive(PrimitiveTopology.TriangleList, list.Count, 6);

            list.Add(new PositionColored(-0.5f, 1f, 0f, color));
            list.Add(new PositionColored(0.5f, 1f, 0f, color));
            list.Add(new PositionColored(-0.5f, 0f, 0f, color));

            list.Add(new PositionColored(0.5f, 1f, 0f, color));
            list.Add(new PositionColored(0.5f, 0f, 0f, color));
            list.Add(new PositionColored(-0.5f, 0f, 0f, color));

            return primitive;
        }

        /// <summary>
        /// Unit square from (0,0) to (1,1) with its lower-left corner at the origin, built from two
        /// triangles that share the (1,1)-(0,0) diagonal.
        /// </summary>
        private static ColoredPrimitive CreateRectangle(int color, List<PositionColored> list)
        {
            var primitive = new ColoredPrimitive(PrimitiveTopology.TriangleList, list.Count, 6);

            list.Add(new PositionColored(0.0f, 1.0f, 0.0f, color));
            list.Add(new PositionColored(1.0f, 1.0f, 0.0f, color));
            list.Add(new PositionColored(0.0f, 0.0f, 0.0f, color));

            list.Add(new PositionColored(1.0f, 1.0f, 0.0f, color));
            list.Add(new PositionColored(1.0f, 0.0f, 0.0f, color));
            list.Add(new PositionColored(0.0f, 0.0f, 0.0f, color));

            return primitive;
        }
    }
}
