using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using ElsaFen.LibInternal.Basics;
using ElsaFen.LibInternal.Basics.Constants;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.LibInternal.Tools.RtfDocuments;
using ElsaFen.LibInternal.Tools.UnitConverter.Helpers.Definitions;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Comments;
using ElsaFen.Viewer.Viewer.Cursors;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.Structs;
using SharpDX;
using SharpDX.Direct3D;
using Color = System.Drawing.Color;
using SignalType = ElsaFen.LibInternal.Basics.Enumerations.Viewer.SignalType;

namespace ElsaFen.Viewer.Viewer.SignalContainers
{
    /// <summary>
    /// Base of every plotted signal. It holds the sample arrays (X, Y and Z, each as original and
    /// current values), their units and ranges, the comments, and the primitives built from the
    /// samples. Vertices are normalized to the signal's own range (0..1 from its minimum to its
    /// maximum); Scale and Translation then place that range inside the range shared by all
    /// signals of a coordinate system.
    /// </summary>
    public abstract class BaseData : IBaseData, IDisposable
    {
        /// <summary>Number of samples FillWithSampleValues creates.</summary>
        private const int SampleValueCount = 10;

        /// <summary>The peaks GetHighestPeaks found last; null until they were asked for.</summary>
        protected ValuesList HighestPeaks { get; set; }

        private bool disposed;

        protected BaseData()
        {
            XData = new DataValues();
            YData = new DataValues();
            ZData = new DataValues();
            Primitives = new List<PrimitiveBase>();
            Comments = new CommentList();
            Logarithmic = new Logarithm();
            Visible = true;
            AllowSaveComment = true;
            Guid = System.Guid.NewGuid().ToString();
            Scale = new Vector3(1, 1, 1);
            Translation = Vector3.Zero;
            ResetMinMax();
        }

        #region Sample data

        protected DataValues XData { get; }

        protected DataValues YData { get; }

        protected DataValues ZData { get; }

        /// <summary>
        /// Setting the values replaces original and current values and recomputes the ranges (all
        /// of them: the sample count is the shorter of X and Y, so the X range set before the Y
        /// values arrive spans nothing).
        /// </summary>
        public virtual double[] XValues
        {
            get => XData.Values;
            set
            {
                XData.Values = value ?? new double[0];
                ResetMinMax();
            }
        }

        public virtual double[] YValues
        {
            get => YData.Values;
            set
            {
                YData.Values = value ?? new double[0];
                ResetMinMax();
            }
        }

        public virtual double[] ZValues
        {
            get => ZData.Values;
            set
            {
                ZData.Values = value ?? new double[0];
                ResetMinMax();
            }
        }

        protected double[] CurrentXValues
        {
            get => XData.Current;
            set => XData.Current = value;
        }

        protected double[] CurrentYValues
        {
            get => YData.Current;
            set => YData.Current = value;
        }

        protected double[] CurrentZValues
        {
            get => ZData.Current;
            set => ZData.Current = value;
        }

        protected double[] OriginalXValues => XData.Original;

        protected internal double[] OriginalYValues => YData.Original;

        protected double[] OriginalZValues => ZData.Original;

        /// <summary>
        /// The number of samples: the shorter of the current X and Y arrays.
        /// </summary>
        public virtual int Count => Math.Min(XData.Length, YData.Length);

        public virtual double XValue(int index) => CurrentXValues[index];

        public virtual double YValue(int index) => CurrentYValues[index];

        /// <summary>
        /// Z is stored per sample unless there is only one Z value, which then holds for all.
        /// </summary>
        public virtual double ZValue(int index) => CurrentZValues.Length > index ? CurrentZValues[index] : CurrentZValues.Length > 0 ? CurrentZValues[0] : 0;

        public Tripel GetTripelFromIndex(int index)
        {
            return new Tripel(XValue(index), YValue(index), ZValue(index));
        }

        #endregion

        #region Ranges

        protected double InternalXMinimum { get; set; }

        protected double InternalXMaximum { get; set; }

        protected double InternalYMinimum { get; set; }

        protected double InternalYMaximum { get; set; }

        protected double InternalZMinimum { get; set; }

        protected double InternalZMaximum { get; set; }

        public virtual double MinX => InternalXMinimum;

        public virtual double MaxX => InternalXMaximum;

        public virtual double MinY => ZeroMinimumY ? Math.Min(0, InternalYMinimum) : InternalYMinimum;

        public virtual double MaxY => InternalYMaximum;

        public virtual double MinZ => InternalZMinimum;

        public virtual double MaxZ => InternalZMaximum;

        /// <summary>
        /// Range of the original Y values, before any change of the current values.
        /// </summary>
        protected double OriginalMinY
        {
            get
            {
                GetMinMax(OriginalYValues, 0, OriginalYValues.Length - 1, out double min, out _);
                return min;
            }
        }

        protected double OriginalMaxY
        {
            get
            {
                GetMinMax(OriginalYValues, 0, OriginalYValues.Length - 1, out _, out double max);
                return max;
            }
        }

        /// <summary>
        /// When set, the Y range always includes zero.
        /// </summary>
        public bool ZeroMinimumY { get; set; }

        public virtual void ResetMinMax()
        {
            SetXMinMax();
            SetYMinMax();
            SetZMinMax();
        }

        protected void ResetYMinMax()
        {
            SetYMinMax();
        }

        protected virtual void SetXMinMax()
        {
            GetMinMax(CurrentXValues, 0, Count - 1, out double min, out double max);
            InternalXMinimum = min;
            InternalXMaximum = max;
        }

        protected virtual void SetYMinMax()
        {
            GetMinMax(CurrentYValues, 0, Count - 1, out double min, out double max);
            InternalYMinimum = min;
            InternalYMaximum = max;
        }

        protected virtual void SetZMinMax()
        {
            if (Count == 0)
            {
                InternalZMinimum = InternalZMaximum = 0;
                return;
            }

            double min = double.MaxValue;
            double max = double.MinValue;
            for (int i = 0; i < Count; i++)
            {
                double z = ZValue(i);
                if (!double.IsNaN(z))
                {
                    min = Math.Min(min, z);
                    max = Math.Max(max, z);
                }
            }

            InternalZMinimum = min > max ? 0 : min;
            InternalZMaximum = min > max ? 0 : max;
        }

        /// <summary>
        /// Minimum and maximum of values[start..end] (inclusive), NaN values left out; 0 and 0 for
        /// an empty range.
        /// </summary>
        public static void GetMinMax(double[] values, int start, int end, out double minimum, out double maximum)
        {
            GetMinMaxIndex(values, start, end, out int minIndex, out int maxIndex);
            minimum = minIndex < 0 ? 0 : values[minIndex];
            maximum = maxIndex < 0 ? 0 : values[maxIndex];
        }

        /// <summary>
        /// Indexes of the minimum and maximum of values[start..end] (inclusive, clamped to the
        /// array); -1 for an empty range.
        /// </summary>
        public static void GetMinMaxIndex(double[] values, int start, int end, out int minIndex, out int maxIndex)
        {
            minIndex = -1;
            maxIndex = -1;
            if (values == null)
            {
                return;
            }

            start = Math.Max(0, start);
            end = Math.Min(values.Length - 1, end);
            for (int i = start; i <= end; i++)
            {
                if (double.IsNaN(values[i]))
                {
                    continue;
                }

                if (minIndex < 0 || values[i] < values[minIndex])
                {
                    minIndex = i;
                }

                if (maxIndex < 0 || values[i] > values[maxIndex])
                {
                    maxIndex = i;
                }
            }
        }

        public virtual void GetMinMaxInRange(Tripel left, Tripel right, out Tripel minimum, out Tripel maximum)
        {
            int start = GetXIndexAround(left.X);
            int end = GetXIndexAround(right.X);
            ViewerMath.SwapIfNecessary(ref start, ref end);
            GetMinMaxIndex(CurrentYValues, start, Math.Min(end, Count - 1), out int minIndex, out int maxIndex);
            minimum = minIndex < 0 ? new Tripel(double.NaN) : GetTripelFromIndex(minIndex);
            maximum = maxIndex < 0 ? new Tripel(double.NaN) : GetTripelFromIndex(maxIndex);
        }

        public virtual void GetMinMaxValues(Tripel baseCursor, Tripel measureCursor, out string minimum, out string maximum)
        {
            GetMinMaxInRange(baseCursor, measureCursor, out Tripel min, out Tripel max);
            minimum = CoordinateSystem.YAxis.ScaleValueStringWithUnit(min.Y);
            maximum = CoordinateSystem.YAxis.ScaleValueStringWithUnit(max.Y);
        }

        #endregion

        #region Descriptive properties

        public AlarmStatus AlarmStatus { get; set; }

        public bool AllowSaveComment { get; set; }

        public abstract string CombinedName { get; }

        public int ColorIndex { get; set; }

        public ICommentList Comments { get; private set; }

        public string ConfigurationGuid { get; set; }

        public string ConfigurationAndJobName { get; set; }

        public ICoordinateSystemBase CoordinateSystem { get; set; }

        public bool IsCoordinateSystemAssigned => CoordinateSystem != null;

        public DisplayTypes CurrentDisplayType { get; set; }

        public string DatasetComment { get; set; }

        public string DeviceGuid { get; set; }

        public string Guid { get; set; }

        public string CharacValueName { get; set; }

        public abstract string SignalComboboxText { get; }

        public abstract string DiagramTopText { get; }

        public virtual DateTime MeasureTime { get; set; }

        public virtual string MeasureTimeLocalString => MeasureTime.ToLocalTime().ToString(ResourceHelperBase.Culture);

        public abstract string PreviewText1 { get; }

        public virtual string PreviewText2 => ConfigurationAndJobName;

        public SignalType SignalType { get; set; }

        public abstract Bitmap SmallIcon { get; }

        public object Tag { get; set; }

        public abstract string TypeAsString { get; }

        public virtual Unit UnitX
        {
            get => XData.Unit;
            set => XData.Unit = value;
        }

        public virtual Unit UnitY
        {
            get => YData.Unit;
            set => YData.Unit = value;
        }

        public virtual Unit UnitZ
        {
            get => ZData.Unit;
            set => ZData.Unit = value;
        }

        public bool Visible { get; set; }

        public bool Pinned { get; set; }

        public object MeasurementHelper { get; set; }

        public NavigationTreeModel Model { get; set; }

        public virtual double? CurrentTurningFrequency { get; set; }

        public virtual double? OriginalTurningFrequency
        {
            get => originalTurningFrequency;
            set
            {
                originalTurningFrequency = value;
                CurrentTurningFrequency = value;
            }
        }

        private double? originalTurningFrequency;

        public IBaseData LinkedSignal { get; set; }

        /// <summary>
        /// Mean of all current Y values.
        /// </summary>
        public double OverAllAverageValue => Count == 0 ? 0 : GetAverageValue(0, Count - 1);

        /// <summary>
        /// Rows of the info box: name and value of each property GetInformation lists.
        /// </summary>
        public SignalInformation[] InfoboxInformation => GetInformation().ToArray();

        /// <summary>
        /// The info box rows as a document, one "name value" line each.
        /// </summary>
        public RtfDocument SignalInfo
        {
            get
            {
                var document = new RtfDocument();
                foreach (var info in GetInformation())
                {
                    document.Text(info.Name + " " + info.Value);
                    document.NewLine();
                }

                return document;
            }
        }

        /// <summary>
        /// The properties shown in the info box; subclasses add their own after these.
        /// </summary>
        protected virtual List<SignalInformation> GetInformation()
        {
            var result = new List<SignalInformation>
            {
                new SignalInformation(Strings.ViewerConfigurationName + Strings.Colon, ConfigurationAndJobName),
            };
            if (!string.IsNullOrEmpty(CharacValueName))
            {
                result.Add(new SignalInformation(Strings.ViewerName + Strings.Colon, CharacValueName));
            }

            if (!string.IsNullOrEmpty(DatasetComment))
            {
                result.Add(new SignalInformation(Strings.ViewerComments + Strings.Colon, DatasetComment));
            }

            return result;
        }

        public System.Drawing.Color GetSignalColor()
        {
            int[] colors = Options.Options.Instance.SignalsOptions.SignalColors;
            return colors.Length == 0 ? Color.Black : Color.FromArgb(colors[Math.Abs(ColorIndex) % colors.Length]);
        }

        #endregion

        #region Checks

        /// <summary>
        /// Whether the unit of Y has an integrated unit, once or twice.
        /// </summary>
        public virtual bool CheckCanIntegrate(bool once)
        {
            UnitType unitType = ElsaFen.LibInternal.Tools.UnitConverter.UnitConverter.Instance.GetUnitType(UnitY);
            return unitType != null && (once ? unitType.Integrations.Count >= 1 : unitType.Integrations.Count == 2);
        }

        /// <summary>
        /// Whether the unit of Y has a differentiated unit, once or twice.
        /// </summary>
        public virtual bool CheckCanDifferentiate(bool once)
        {
            UnitType unitType = ElsaFen.LibInternal.Tools.UnitConverter.UnitConverter.Instance.GetUnitType(UnitY);
            return unitType != null && (once ? unitType.Differentiations.Count >= 1 : unitType.Differentiations.Count == 2);
        }

        /// <summary>
        /// A change between display types that build their vertices in different ways needs new
        /// vertices.
        /// </summary>
        public virtual bool CheckNeedsVertexRecalculation(DisplayTypes newDisplayType)
        {
            return newDisplayType != CurrentDisplayType;
        }

        #endregion

        #region Comments

        /// <summary>
        /// Creates the textures of the comments for the current coordinate system.
        /// </summary>
        public void PrepareComments()
        {
            if (CoordinateSystem != null)
            {
                Comments.PrepareTextures(CoordinateSystem);
            }
        }

        /// <summary>
        /// Disposes the comments and starts an empty list.
        /// </summary>
        public void CleanUpComments()
        {
            Comments?.Dispose();
            Comments = new CommentList();
        }

        #endregion

        #region Render data

        public List<PrimitiveBase> Primitives { get; }

        /// <summary>
        /// The primitive of the curve itself.
        /// </summary>
        protected PrimitiveBase DataPrimitive { get; set; }

        /// <summary>
        /// The primitive of the sample points.
        /// </summary>
        protected MonochromePrimitive DotPrimitives { get; set; }

        public Logarithm Logarithmic { get; protected set; }

        public Vector3 Scale { get; protected set; }

        public Vector3 Translation { get; protected set; }

        /// <summary>
        /// Scale and translation that put the own range of the signal (0..1) into the shared range
        /// (0..1 from the global minimum to the global maximum).
        /// </summary>
        public virtual void ComputeScaleAndTranslation(Tripel globalMinimumValues, Tripel globalMaximumValues)
        {
            Scale = new Vector3(
                GetScaleFactor(MinX, MaxX, globalMinimumValues.X, globalMaximumValues.X, Logarithmic.X),
                GetScaleFactor(MinY, MaxY, globalMinimumValues.Y, globalMaximumValues.Y, Logarithmic.Y),
                GetScaleFactor(MinZ, MaxZ, globalMinimumValues.Z, globalMaximumValues.Z, Logarithmic.Z));
            Translation = new Vector3(
                GetTranslation(MinX, globalMinimumValues.X, globalMaximumValues.X, Logarithmic.X),
                GetTranslation(MinY, globalMinimumValues.Y, globalMaximumValues.Y, Logarithmic.Y),
                GetTranslation(MinZ, globalMinimumValues.Z, globalMaximumValues.Z, Logarithmic.Z));
        }

        /// <summary>
        /// Share of the global range taken by the range min..max; 0 when the global range is empty.
        /// </summary>
        protected static float GetScaleFactor(double min, double max, double globalMin, double globalMax, bool logarithmic)
        {
            double value = logarithmic
                ? (ViewerMath.LogScale(max) - ViewerMath.LogScale(min)) / (ViewerMath.LogScale(globalMax) - ViewerMath.LogScale(globalMin))
                : (max - min) / (globalMax - globalMin);
            ViewerMath.Validate(ref value);
            return (float)value;
        }

        /// <summary>
        /// Position of min within the global range, 0 at the global minimum and 1 at the maximum.
        /// </summary>
        protected static float GetTranslation(double min, double globalMin, double globalMax, bool logarithmic)
        {
            double value = logarithmic
                ? (ViewerMath.LogScale(min) - ViewerMath.LogScale(globalMin)) / (ViewerMath.LogScale(globalMax) - ViewerMath.LogScale(globalMin))
                : (min - globalMin) / (globalMax - globalMin);
            ViewerMath.Validate(ref value);
            return (float)value;
        }

        /// <summary>
        /// One over the own range of each axis (of the logarithms where the axis is logarithmic).
        /// </summary>
        public Tripel GetNormalizeFactors(Logarithm logarithm)
        {
            return new Tripel(
                GetNormalizeFactor(MinX, MaxX, logarithm.X),
                GetNormalizeFactor(MinY, MaxY, logarithm.Y),
                GetNormalizeFactor(MinZ, MaxZ, logarithm.Z));
        }

        internal static double GetNormalizeFactor(double min, double max, bool logarithmic)
        {
            return logarithmic ? 1 / (ViewerMath.LogScale(max) - ViewerMath.LogScale(min)) : 1 / (max - min);
        }

        /// <summary>
        /// A value normalized by the factor from GetNormalizeFactors: (value - min) * normalize, of
        /// the logarithms where logarithmic; NaN and infinity become 0.
        /// </summary>
        public static float MakeValue(double value, double min, bool logarithmic, double normalize)
        {
            double result = logarithmic
                ? (ViewerMath.LogScale(value) - ViewerMath.LogScale(min)) * normalize
                : (value - min) * normalize;
            ViewerMath.Validate(ref result);
            return (float)result;
        }

        /// <summary>
        /// Texture coordinate of a value: its share of the range from minimum, clamped to 0..1.
        /// </summary>
        protected static float TexturePosFromIndex(double value, double normalize, double minimum)
        {
            double result = (value - minimum) * normalize;
            ViewerMath.Validate(ref result);
            return (float)Math.Max(0, Math.Min(1, result));
        }

        public Vector3 VectorFromIndex(int index, Logarithm logarithmic, Tripel quantize, Tripel mins)
        {
            return new Vector3(
                MakeValue(XValue(index), mins.X, logarithmic.X, quantize.X),
                MakeValue(YValue(index), mins.Y, logarithmic.Y, quantize.Y),
                MakeValue(ZValue(index), mins.Z, logarithmic.Z, quantize.Z));
        }

        /// <summary>
        /// Vertex of sample index with its Y taken from values, normalized to the own range.
        /// </summary>
        protected Vector3 VectorFromIndex(double[] values, int index, Logarithm logarithm, Tripel normalize)
        {
            return VectorFromIndex(values[index], index, logarithm, normalize);
        }

        /// <summary>
        /// Vertex of sample index with the given Y value, normalized to the own range.
        /// </summary>
        protected Vector3 VectorFromIndex(double yValue, int index, Logarithm logarithm, Tripel normalize)
        {
            return new Vector3(
                MakeValue(XValue(index), MinX, logarithm.X, normalize.X),
                MakeValue(yValue, MinY, logarithm.Y, normalize.Y),
                MakeValue(ZValue(index), MinZ, logarithm.Z, normalize.Z));
        }

        protected Vector3 VectorFromTripel(Tripel value, Logarithm logarithm, Tripel normalize)
        {
            return new Vector3(
                MakeValue(value.X, MinX, logarithm.X, normalize.X),
                MakeValue(value.Y, MinY, logarithm.Y, normalize.Y),
                MakeValue(value.Z, MinZ, logarithm.Z, normalize.Z));
        }

        public PositionTextured CreatePositionTexturedFromIndex(int index, Logarithm logarithmic, Tripel quantize, Tripel minimum)
        {
            Vector3 position = VectorFromIndex(index, logarithmic, quantize, minimum);
            return new PositionTextured(position, position.X, position.Y);
        }

        /// <summary>
        /// Intersection of the lines through a1-a2 and b1-b2; NaN where they are parallel.
        /// </summary>
        public static Tripel IntersectLineSegment(Tripel a1, Tripel a2, Tripel b1, Tripel b2)
        {
            double d = (a1.X - a2.X) * (b1.Y - b2.Y) - (a1.Y - a2.Y) * (b1.X - b2.X);
            if (d.Equals(0.0))
            {
                return new Tripel(double.NaN);
            }

            double pre = a1.X * a2.Y - a1.Y * a2.X;
            double post = b1.X * b2.Y - b1.Y * b2.X;
            double x = (pre * (b1.X - b2.X) - (a1.X - a2.X) * post) / d;
            double y = (pre * (b1.Y - b2.Y) - (a1.Y - a2.Y) * post) / d;
            return new Tripel(x, y, 0);
        }

        protected MonochromePrimitive CreateLineStripPrimitives(double[] values, Tripel normalize, Logarithm logarithm, Color color)
        {
            var vertices = new List<PositionVertex>();
            for (int i = 0; i < Count; i++)
            {
                vertices.Add(new PositionVertex(VectorFromIndex(values, i, logarithm, normalize)));
            }

            // A line strip needs two vertices, so a single sample is drawn as a point on itself.
            if (vertices.Count == 1)
            {
                vertices.Add(vertices[0]);
            }

            var primitive = new MonochromePrimitive(PrimitiveTopology.LineStrip, DX.Instance.CreateVertexBuffer(vertices), 0, vertices.Count, color);
            Primitives.Add(primitive);
            return primitive;
        }

        /// <summary>
        /// One line from each sample to the next, as separate segments.
        /// </summary>
        protected MonochromePrimitive CreateLineListPrimitives(double[] values, Tripel normalize, Logarithm logarithm, Color color)
        {
            var vertices = new List<PositionVertex>();
            for (int i = 0; i < Count - 1; i++)
            {
                vertices.Add(new PositionVertex(VectorFromIndex(values, i, logarithm, normalize)));
                vertices.Add(new PositionVertex(VectorFromIndex(values, i + 1, logarithm, normalize)));
            }

            var primitive = new MonochromePrimitive(PrimitiveTopology.LineList, DX.Instance.CreateVertexBuffer(vertices), 0, vertices.Count, color);
            Primitives.Add(primitive);
            return primitive;
        }

        /// <summary>
        /// The sample points; they are shown where the options ask for dots.
        /// </summary>
        protected MonochromePrimitive CreateDotPrimitives(double[] values, Tripel normalize, Logarithm logarithm, Color color)
        {
            var vertices = new List<PositionVertex>();
            for (int i = 0; i < Count; i++)
            {
                vertices.Add(new PositionVertex(VectorFromIndex(values, i, logarithm, normalize)));
            }

            DotPrimitives = new MonochromePrimitive(PrimitiveTopology.PointList, DX.Instance.CreateVertexBuffer(vertices), 0, vertices.Count, color);
            Primitives.Add(DotPrimitives);
            return DotPrimitives;
        }

        /// <summary>
        /// Builds the primitives for the display type; the default is a line through the samples.
        /// </summary>
        public virtual void PrepareVertices(DisplayTypes displayType, Logarithm logarithm, Tripel globalMinimum)
        {
            CleanupPrimitives();
            Logarithmic = logarithm;
            CurrentDisplayType = displayType;
            PrepareVerticesDefault(displayType, logarithm, globalMinimum);
        }

        internal virtual void PrepareVerticesDefault(DisplayTypes displayType, Logarithm logarithm, Tripel globalMinimum)
        {
            Logarithmic = logarithm;
            CurrentDisplayType = displayType;
            DataPrimitive = CreateLineStripPrimitives(CurrentYValues, GetNormalizeFactors(logarithm), logarithm, GetSignalColor());
        }

        /// <summary>
        /// Builds the primitives of the small preview, linear on all axes.
        /// </summary>
        public virtual void PrepareVerticesForPreview()
        {
            CleanupPrimitives();
            Logarithmic = new Logarithm();
            DataPrimitive = CreateLineStripPrimitives(CurrentYValues, GetNormalizeFactors(Logarithmic), Logarithmic, GetSignalColor());
        }

        /// <summary>
        /// Releases the vertex buffers of all primitives and clears the list.
        /// </summary>
        public virtual void CleanupPrimitives()
        {
            foreach (var primitive in Primitives)
            {
                primitive.Binding.Buffer?.Dispose();
            }

            Primitives.Clear();
            DataPrimitive = null;
            DotPrimitives = null;
        }

        /// <summary>
        /// Draws the visible primitives in the data space of the coordinate system, scaled and
        /// moved into the shared range.
        /// </summary>
        public virtual void Render(bool grayScale)
        {
            if (CoordinateSystem == null || !Visible)
            {
                return;
            }

            Vector3 dataScale = CoordinateSystem.GetDataScaleVector();
            Vector3 scale = dataScale.MultiplyComponents(Scale);
            Vector3 translation = CoordinateSystem.GetDataTranslationVector() + Translation.MultiplyComponents(dataScale);
            DX.Instance.SetWorldMatrix(Matrix.Scaling(scale), Matrix.Translation(translation));
            CoordinateSystem.EnableClipping();
            foreach (var primitive in Primitives)
            {
                if (primitive.Visible)
                {
                    DX.Instance.RenderPrimitives(primitive, grayScale);
                }
            }
        }

        /// <summary>
        /// Reloads data for a new X range; signals held completely in memory have nothing to load.
        /// </summary>
        public virtual bool RefreshData(double newMinimum, double newMaximum)
        {
            return false;
        }

        /// <summary>
        /// Puts the current values back to the original ones.
        /// </summary>
        public virtual void ResetToOriginalValues()
        {
            XData.Current = XData.Original;
            YData.Current = YData.Original;
            ZData.Current = ZData.Original;
            CurrentTurningFrequency = OriginalTurningFrequency;
            ResetMinMax();
        }

        public virtual void Clear()
        {
            CleanupPrimitives();
            XValues = new double[0];
            YValues = new double[0];
        }

        public abstract BaseData NewInstance();

        /// <summary>
        /// Fills the signal with ten sample points: X from 0 to 9 and a sine as Y.
        /// </summary>
        public virtual void FillWithSampleValues()
        {
            FillWithSampleValues(0, 1);
        }

        public virtual void FillWithSampleValues(double offset, double scale)
        {
            var x = new double[SampleValueCount];
            var y = new double[SampleValueCount];
            for (int i = 0; i < SampleValueCount; i++)
            {
                x[i] = i;
                y[i] = offset + scale * Math.Sin(i * Math.PI / 4);
            }

            XValues = x;
            YValues = y;
            ZValues = new double[] { 0 };
            MeasureTime = DateTime.Now;
        }

        #endregion

        #region Values at positions

        /// <summary>
        /// Index of the sample whose X is nearest to value, in the sorted X values.
        /// </summary>
        public virtual int GetXIndexAround(double value)
        {
            return GetIndexAround(CurrentXValues, value, Count);
        }

        protected static int GetIndexAround(double[] values, double value)
        {
            return GetIndexAround(values, value, values?.Length ?? 0);
        }

        private static int GetIndexAround(double[] values, double value, int count)
        {
            if (values == null || count <= 0)
            {
                return 0;
            }

            int index = Array.BinarySearch(values, 0, count, value);
            if (index >= 0)
            {
                return index;
            }

            index = ~index;
            if (index == 0)
            {
                return 0;
            }

            if (index >= count)
            {
                return count - 1;
            }

            return value - values[index - 1] <= values[index] - value ? index - 1 : index;
        }

        /// <summary>
        /// Y at x, linear between the neighbouring samples; the end samples outside the X range.
        /// </summary>
        public virtual Tripel Interpolate(double value)
        {
            if (Count == 0)
            {
                return new Tripel(value, double.NaN, double.NaN);
            }

            int index = GetXIndexAround(value);
            int left = XValue(index) <= value ? index : index - 1;
            if (left < 0 || left >= Count - 1)
            {
                int edge = Math.Max(0, Math.Min(index, Count - 1));
                return new Tripel(value, YValue(edge), ZValue(edge));
            }

            double x0 = XValue(left);
            double x1 = XValue(left + 1);
            double t = x1.Equals(x0) ? 0 : (value - x0) / (x1 - x0);
            return new Tripel(value, YValue(left) + t * (YValue(left + 1) - YValue(left)), ZValue(left));
        }

        public virtual Tripel ComputeDirect(Tripel position)
        {
            return Interpolate(position.X);
        }

        public virtual Tripel ComputeTenths(Tripel position)
        {
            return Interpolate(ViewerMath.RoundToTenths(position.X));
        }

        public virtual Tripel ComputeHundredths(Tripel position)
        {
            return Interpolate(ViewerMath.RoundToHundredths(position.X));
        }

        public virtual Tripel ComputeNearestSample(Tripel position)
        {
            return Count == 0 ? Interpolate(position.X) : GetTripelFromIndex(GetXIndexAround(position.X));
        }

        public virtual Tripel ComputeNearestPeak(Tripel position, Tripel min, Tripel max)
        {
            return Count == 0 ? Interpolate(position.X) : GetTripelFromIndex(ComputeNearestPeakIndex(position, min, max));
        }

        /// <summary>
        /// The highest sample near the position: within a fiftieth of the visible X range on each
        /// side, at least one sample.
        /// </summary>
        public virtual int ComputeNearestPeakIndex(Tripel position, Tripel min, Tripel max)
        {
            int index = GetXIndexAround(position.X);
            int first = GetXIndexAround(min.X);
            int last = GetXIndexAround(max.X);
            ViewerMath.SwapIfNecessary(ref first, ref last);
            int neighbours = Math.Max(1, (last - first) / 50);
            GetMinMaxIndex(CurrentYValues, Math.Max(first, index - neighbours), Math.Min(last, index + neighbours), out _, out int maxIndex);
            return maxIndex < 0 ? index : maxIndex;
        }

        /// <summary>
        /// Where a cursor dragged to position snaps to, by drag mode.
        /// </summary>
        public Tripel ComputeValues(DragMode dragMode, Tripel position, Tripel min, Tripel max)
        {
            switch (dragMode)
            {
                case DragMode.NearestSample:
                    return ComputeNearestSample(position);
                case DragMode.NearestPeak:
                    return ComputeNearestPeak(position, min, max);
                case DragMode.Tenths:
                    return ComputeTenths(position);
                case DragMode.Hundredths:
                    return ComputeHundredths(position);
                default:
                    return ComputeDirect(position);
            }
        }

        /// <summary>
        /// The highest sample among the given number of neighbours on each side of x.
        /// </summary>
        public Tripel GetPeakAround(double x, int neighbours)
        {
            if (Count == 0)
            {
                return Interpolate(x);
            }

            int index = GetXIndexAround(x);
            GetMinMaxIndex(CurrentYValues, index - neighbours, Math.Min(Count - 1, index + neighbours), out _, out int maxIndex);
            return GetTripelFromIndex(maxIndex < 0 ? index : maxIndex);
        }

        public virtual Tripel InterpolateWithOffsetFactor(Tripel position, double offset)
        {
            int index = Math.Max(0, Math.Min(Count - 1, GetXIndexAround(position.X) + (int)Math.Round(offset)));
            return Count == 0 ? position : Interpolate(XValue(index));
        }

        public virtual double GetAverageValue(int startIndex, int endIndex)
        {
            ViewerMath.SwapIfNecessary(ref startIndex, ref endIndex);
            startIndex = Math.Max(0, startIndex);
            endIndex = Math.Min(Count - 1, endIndex);
            if (endIndex < startIndex)
            {
                return double.NaN;
            }

            double sum = 0;
            for (int i = startIndex; i <= endIndex; i++)
            {
                sum += YValue(i);
            }

            return sum / (endIndex - startIndex + 1);
        }

        public virtual double GetAverageValue(double start, double end)
        {
            return GetAverageValue(GetXIndexAround(start), GetXIndexAround(end));
        }

        /// <summary>
        /// Root mean square of Y between the X values, optionally of the values less their mean.
        /// </summary>
        public virtual double GetRmsValue(double start, double end, bool removeDcOffset)
        {
            int startIndex = GetXIndexAround(start);
            int endIndex = GetXIndexAround(end);
            ViewerMath.SwapIfNecessary(ref startIndex, ref endIndex);
            double offset = removeDcOffset ? GetAverageValue(startIndex, endIndex) : 0;
            double sum = 0;
            for (int i = startIndex; i <= endIndex; i++)
            {
                sum += Math.Pow(YValue(i) - offset, 2);
            }

            return Math.Sqrt(sum / (endIndex - startIndex + 1));
        }

        /// <summary>
        /// Values at the base and measure cursor, their distance, and, if asked for, the mean and
        /// the RMS between them.
        /// </summary>
        public virtual ValuesList GetBasicValues(Tripel start, Tripel end, bool calculateAverage, bool removeDcOffset, bool renderBase)
        {
            var result = new ValuesList { Description = Strings.ViewerMeasureCursorValues };
            var baseValue = new ValueItemAdditional { Value = start, Name = Strings.ViewerBaseCursor, CursorStyle = ViewerCursors.Base, Render = renderBase, RenderLine = false };
            var measureValue = new ValueItemAdditional { Value = end, Name = Strings.ViewerMeasureCursor, CursorStyle = ViewerCursors.Measure, Render = renderBase, RenderLine = false };
            result.Add(baseValue);
            result.Add(measureValue);
            if (calculateAverage)
            {
                CalculateAverage(start, end, result, removeDcOffset);
            }

            return result;
        }

        protected virtual void CalculateAverage(Tripel start, Tripel end, ValuesList result)
        {
            CalculateAverage(start, end, result, false);
        }

        private void CalculateAverage(Tripel start, Tripel end, ValuesList result, bool removeDcOffset)
        {
            if (!removeDcOffset)
            {
                CalculateAverage(start, end, result);
                return;
            }

            result.Add(new ValueItemAdditional { Value = new Tripel(double.NaN, GetAverageValue(start.X, end.X), double.NaN), Render = false, CursorStyle = ViewerCursors.Measure, Name = Strings.ViewerAverageValue });
            result.Add(new ValueItemAdditional { Value = new Tripel(double.NaN, GetRmsValue(start.X, end.X, true), double.NaN), Render = false, CursorStyle = ViewerCursors.Measure, Name = Strings.ViewerRmsNoDc });
        }

        /// <summary>
        /// The count highest local maxima, highest first, named Peak 1, Peak 2 ... . The list is
        /// kept and only built again when forced.
        /// </summary>
        public virtual ValuesList GetHighestPeaks(int count, bool force)
        {
            if (HighestPeaks == null || force)
            {
                var peaks = new List<int>();
                for (int i = 0; i < Count; i++)
                {
                    bool left = i == 0 || YValue(i) > YValue(i - 1);
                    bool right = i == Count - 1 || YValue(i) >= YValue(i + 1);
                    if (left && right)
                    {
                        peaks.Add(i);
                    }
                }

                HighestPeaks = new ValuesList { Description = Strings.ViewerHighestPeaks };
                int number = 1;
                foreach (int index in peaks.OrderByDescending(YValue))
                {
                    HighestPeaks.Add(new ValueItemAdditional
                    {
                        Value = GetTripelFromIndex(index),
                        Name = string.Format(Strings.ViewerPeakFormat, number++),
                        CursorStyle = ViewerCursors.Harmonic,
                    });
                }
            }

            return HighestPeaks.Crop(count);
        }

        public virtual void GetDeltaValues(Tripel baseCursor, Tripel measureCursor, out string deltaX, out string deltaY)
        {
            deltaX = CoordinateSystem.XAxis.ScaleValueStringWithUnit(Math.Abs(baseCursor.X - measureCursor.X));
            deltaY = CoordinateSystem.YAxis.ScaleValueStringWithUnit(Math.Abs(baseCursor.Y - measureCursor.Y));
        }

        #endregion

        #region Cursor texts

        public virtual string CreateCursorInfo(Tripel cursor)
        {
            if (CoordinateSystem == null)
            {
                return string.Empty;
            }

            return CoordinateSystem.XAxis.ScaleValueStringWithUnit(cursor.X) + "\n" + CoordinateSystem.YAxis.ScaleValueStringWithUnit(cursor.Y);
        }

        public virtual string CreateCursorInfoNames()
        {
            return Strings.ViewerX + "\n" + Strings.ViewerY;
        }

        public virtual string CreateDeltaInfoNames()
        {
            return Strings.ViewerDeltaX + "\n" + Strings.ViewerDeltaY;
        }

        public virtual SmallIcons[] CreateBaseCursorInfoIcons()
        {
            return new[] { SmallIcons.BaseCursor };
        }

        public virtual SmallIcons[] CreateMeasureCursorInfoIcons()
        {
            return new[] { SmallIcons.MeasureCursor };
        }

        #endregion

        #region Dispose

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposed)
            {
                return;
            }

            disposed = true;
            if (disposing)
            {
                CleanupPrimitives();
                Comments?.Dispose();
            }
        }

        #endregion
    }
}
