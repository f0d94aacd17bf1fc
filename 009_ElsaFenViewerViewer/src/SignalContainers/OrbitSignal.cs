/*
 * Turns a sampled time signal into an orbit plot, where the angle is the position within one
 * revolution and the distance from the origin is the signal amplitude. LoadData copies the source
 * samples and picks a revolution speed in LoadInternal. CreateOrbitValues then resamples every
 * revolution onto a fixed grid of 1440 angles 0.25° apart, averages the revolutions together,
 * rescales the radii and stores Cartesian points for drawing. Cursor, peak and min/max methods
 * take Cartesian positions from the plot. CalculatePhiAndRadius turns them back into an angle and
 * an amplitude on the original scale, so it depends on the four range properties set by
 * CreateOrbitValues.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using ElsaFen.LibInternal.Basics.ConditionAnalyzer;
using ElsaFen.LibInternal.Basics.Constants;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Cursors;
using ElsaFen.Viewer.Viewer.Delegates;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.Structs;
using SharpDX.Direct3D;
using Tripel = ElsaFen.LibInternal.Basics.Tripel;
using SignalType = ElsaFen.LibInternal.Basics.Enumerations.Viewer.SignalType;
using BasicSignalType = ElsaFen.LibInternal.Basics.Enumerations.SignalType;

namespace ElsaFen.Viewer.Viewer.SignalContainers {
    /// <summary>
    /// Implements ITimeSignal so it can sit among time signals, but most spectrum and generator
    /// members in the TimeSignal region are empty stubs.
    /// </summary>
    public class OrbitSignal : SignalItem, ITimeSignal {
        /// <summary>
        /// 1440 bins times OutputResolution of 0.25° give exactly one 360° revolution.
        /// </summary>
        private const int OutputSamplesPerRevolution = 1440;
        private const double OutputResolution = 0.25;
        /// <summary>
        /// Radius range of the drawn curve after rescaling, which CalculatePhiAndRadius inverts.
        /// </summary>
        public double NewMaxY { get; private set; }
        public double NewMinY { get; private set; }
        /// <summary>
        /// Revolutions per unit of the source x axis: the current turning frequency, or 1 for
        /// order-analysis sources whose x axis already counts revolutions; zero makes
        /// CreateOrbitValues do nothing.
        /// </summary>
        private double speed;
        /// <summary>
        /// Phase in degrees of the first sample used, which becomes the first angle of the output
        /// grid.
        /// </summary>
        private double offsetDegrees;
        /// <summary>
        /// Amplitude range of the averaged orbit before rescaling, after the sign flip when every
        /// value was negative.
        /// </summary>
        public double OriginalMinY { get; private set; }
        public double OriginalMaxY { get; private set; }

        public override Bitmap SmallIcon {
            get {
                // LoadInternal sets SignalType to OrbitSignal, so a loaded orbit shows the
                // envelope icon.
                if (SignalType == SignalType.RawTimesignal) return ImageResourceHelper.GetViewerTsRawSmallResourceBitmap();
                return ImageResourceHelper.GetViewerTsEnvSmallResourceBitmap();
            }
        }
        public override string TypeAsString => StringResourceHelper.GetResourceString(SignalType);
        public double Offset { get; set; }

        public float Delay { get; set; }
        public List<NhBearing> Bearings { get; set; }
        public BasicSignalType OriginalSignalType { get; set; }

        #region Render methods
        public override void Render(bool setSignalMaterial) {
            // Takes the color index from LinkedSignal before the base render, so the orbit is
            // drawn in that signal's color.
            this.ColorIndex = this.LinkedSignal.ColorIndex;
            base.Render(setSignalMaterial);
        }

        public override string CreateCursorInfoNames() {
            return Strings.ViewerPhi + ":\n" + Strings.ViewerRadius + ":";
        }

        public override BaseData NewInstance() {
            return new OrbitSignal();
        }

        public override void GetDeltaValues(Tripel baseCursor, Tripel measureCursor, out string deltaX,
            out string deltaY) {
            // Both cursors are Cartesian plot positions and are turned into angle and amplitude
            // first.
            var (baseCursorPhi, baseCursorRadius) = CalculatePhiAndRadius(baseCursor);
            var (measureCursorPhi, measureCursorRadius) = CalculatePhiAndRadius(measureCursor);

            // The angle difference does not wrap, so cursors at 350° and 10° report 340°.
            var resultPhi = Math.Abs(baseCursorPhi - measureCursorPhi);
            var resultRadius = Math.Abs(baseCursorRadius - measureCursorRadius);
            deltaX = resultPhi.ToString("0.000") + "°";
            // The radius is formatted with the X axis scale because LoadInternal gives both axes
            // the source's Y unit.
            deltaY = CoordinateSystem.XAxis.ScaleValueStringWithUnit(resultRadius);
        }

        public override ValuesList GetHarmonics(double baseCursorValue, double measureCursorValue, double deltaValue, int count,
            int neighbours, int subHarmonics, string baseFrequencyName, bool renderBase) {
            // Orbits have no frequency axis, so harmonics and speed lists come back holding only
            // their description.
            return new ValuesList {Description = Strings.ViewerHarmonicsColon};
        }

        public override ValuesList GetSpeed(double baseFrequency, double measureCursor, int count, int neighbours, bool renderBase) {
            return new ValuesList {Description = Strings.ViewerSpeedColon};
        }

        public override string CreateCursorInfo(Tripel cursor) {
            var (valueX, valueY)  = CalculatePhiAndRadius(cursor);

            return valueX.ToString("0.000") + "°\n" + CoordinateSystem.XAxis.ScaleValueStringWithUnit(valueY);
        }

        public override string CreateDeltaInfoNames() {
            return Strings.ViewerDeltaPhi + "\n" + Strings.ViewerDeltaR;
        }

        public override ValuesList GetHighestPeaks(int count, bool force) {
            // Reuses the cached peak list unless force is set; count only limits what is returned.
            if (HighestPeaks != null && !force) {
                return HighestPeaks.Crop(count);
            }

            const int highestPeaksCount = 100;
            HighestPeaks = new ValuesList { Description = Strings.ViewerHighestPeaksColon };

            // A peak is a sample whose radius is strictly larger than both neighbours, so the
            // first and last sample and flat tops never count, and fewer than three samples give
            // an empty list.
            for (var i = 1; i < Count - 1; i++) {
				var (_, leftValue) = CalculatePhiAndRadius(GetTripelFromIndex(i - 1));
				var (_, middleValue) = CalculatePhiAndRadius(GetTripelFromIndex(i));
				var (_, rightValue) = CalculatePhiAndRadius(GetTripelFromIndex(i + 1));
                if (middleValue > leftValue && middleValue > rightValue) {
                    var tempPeak = new ValueItemAdditional {
                        CursorStyle = ViewerCursors.HighestPeaks, Render = true,
                        Value = new Tripel(XValue(i), YValue(i), ZValue(i))
                    };
                    HighestPeaks.Add(tempPeak);
                }
            }

            //Highest should be on the top
            HighestPeaks.SortDescendingAsOrbit(x => CalculatePhiAndRadius(x));

            // At most 100 peaks are kept after sorting, so the largest ones survive.
            if (HighestPeaks.Count > highestPeaksCount) {
                HighestPeaks.RemoveRange(highestPeaksCount, HighestPeaks.Count - highestPeaksCount);
            }

            for (var i = 0; i < HighestPeaks.Count; i++) {
                // Names are numbered from 1 in sorted order, so peak 1 is the largest radius.
                HighestPeaks[i].Name = string.Format(Strings.ViewerPeakFormat, i + 1);
            }

            return HighestPeaks.Crop(count);
        }

        public override Tripel ComputeNearestSample(Tripel position) {
            // Only the angle of the position is used; the index found for it snaps the result onto
            // a stored grid angle.
            var (angle, _)  = CalculatePhiAndRadius(position);
            var index = GetXIndexAround(angle);
            return InterpolateOriginal(XData.Original[index]);
        }

        public override Tripel ComputeDirect(Tripel position) {
            var (angle, _) = CalculatePhiAndRadius(position);
            // Writes the computed angle into position.X before interpolating at that exact angle.
            position.X = angle;
            return InterpolateOriginal(angle);
        }

        public override Tripel InterpolateWithOffsetFactor(Tripel position, double offset) {
            var (angle, _) = CalculatePhiAndRadius(position);
            // The offset counts grid steps of 0.25°, clamped to 0–360; angle 10 with offset 4
            // gives 11°.
            var newAngle = Math.Max(0, Math.Min(angle + ((offset) * OutputResolution), 360));
            return InterpolateOriginal(newAngle);
        }

        /// <summary>
        /// Returns a Cartesian point on the curve for an angle in degrees, with radius cos on X and
        /// radius sin on Y, so the output feeds back into CalculatePhiAndRadius; with fewer than
        /// two samples it returns a new empty Tripel.
        /// </summary>
        public virtual Tripel InterpolateOriginal(double value) {
            var actualTripel = new Tripel();

            if (Count > 1) {
                var index = GetXIndexAround(value);
                // Index 0 has no left neighbour for interpolation, so the first stored sample is
                // returned as is.
                if (index == 0) {
                    actualTripel.X = OriginalYValues[index] *
                                              Math.Cos(ViewerMath.DegreeToRadian(OriginalXValues[index]));
                    actualTripel.Y = OriginalYValues[index] *
                                              Math.Sin(ViewerMath.DegreeToRadian(OriginalXValues[index]));
                    actualTripel.Z = ZValue(0);
                }
                else if (value > OriginalXValues[Count - 1]) {
                    actualTripel.X = OriginalYValues[Count - 1] *
                                              Math.Cos(ViewerMath.DegreeToRadian(OriginalXValues[Count - 1]));
                    actualTripel.Y = OriginalYValues[Count - 1] *
                                              Math.Sin(ViewerMath.DegreeToRadian(OriginalXValues[Count - 1]));
                    actualTripel.Z = ZValue(Count - 1);
                }
                else {
                    // Everything between takes a linearly interpolated radius at the exact
                    // requested angle.
                    var interpolatedValue = GetInterpolatedOrignalYValue(value);

                    actualTripel.X = interpolatedValue * Math.Cos(ViewerMath.DegreeToRadian(value));
                    actualTripel.Y = interpolatedValue * Math.Sin(ViewerMath.DegreeToRadian(value));
                    actualTripel.Z = ZValue(0);
                }
            }

            return actualTripel;
        }

        public override int GetXIndexAround(double value) {
            return GetIndexAround(XData.Original, value);
        }

        public override Tripel ComputeHundredths(Tripel position) {
            var (angle, _)  = CalculatePhiAndRadius(position);
            // Rounds the angle with RoundToDelta at the output resolution and factor 100, stores
            // it in position.X and interpolates there; ComputeTenths does the same with factor 10.
            position.X = ViewerMath.RoundToDelta(angle, OutputResolution, 100);
            return InterpolateOriginal(position.X);
        }

        public override Tripel ComputeTenths(Tripel position) {
            var (angle, _) = CalculatePhiAndRadius(position);
            position.X = ViewerMath.RoundToDelta(angle, OutputResolution, 10);
            return InterpolateOriginal(position.X);
        }

        public override void GetMinMaxValues(Tripel baseCursor, Tripel measureCursor, out string minimum, out string maximum) {
            GetMinMaxInRange(baseCursor, measureCursor, out var minTripel, out var maxTripel);

            var (_, minValue) = CalculatePhiAndRadius(minTripel);
            var (_, maxValue) = CalculatePhiAndRadius(maxTripel);

            minimum = CoordinateSystem.XAxis.ScaleValueStringWithUnit(minValue);
            maximum = CoordinateSystem.XAxis.ScaleValueStringWithUnit(maxValue);
        }

        /// <summary>
        /// Finds the smallest and largest stored radius between the angles of two cursors, in
        /// whichever order they lie.
        /// </summary>
        public override void GetMinMaxInRange(Tripel left, Tripel right, out Tripel minimum, out Tripel maximum) {

			var (leftPhi, _) = CalculatePhiAndRadius(left);
			var (rightPhi, _) = CalculatePhiAndRadius(right);

            var startIndex = GetXIndexAround(leftPhi);
            var endIndex = GetXIndexAround(rightPhi);

            // Indices are ordered first, so a measure cursor left of the base cursor still gives a
            // valid range.
            GetMinMaxIndex(YData.Original, Math.Min(startIndex, endIndex), Math.Max(startIndex, endIndex),
                out var minIndex, out var maxIndex);

            // When both found indices are zero or less, zero Tripels are returned instead of
            // sample points.
            if ((minIndex <= 0) && (maxIndex <= 0)) {
                minimum = new Tripel(0);
                maximum = new Tripel(0);
            }
            else {
                minimum = GetTripelFromIndex(minIndex);
                maximum = GetTripelFromIndex(maxIndex);

            }
        }

        #endregion

        #region TimeSignal specific methods

        /// <summary>
        /// The members of this region only satisfy ITimeSignal: they return null, false or 0, or do
        /// nothing.
        /// </summary>
        public ISpectrum CalculateSpectrum(FftWindowType windowType, bool removeDc = true) { return null; }

        public ISpectrum CalculateSpectrum(FftWindowType windowType, double start, double end) { return null; }

        public List<ISpectrum> CalculateSpectrums(FftWindowType windowType, int samples, int percentOverlap, int startIndex,
            int endIndex) { return null; }

        public List<ISpectrum> CalculateSpectrums(FftWindowType windowType, int samples, int percentOverlap) { return null; }

        public bool CanCalculateSpectrum(double start, double end) { return false; }

        public void CreateSinus(int sampleCount, double sampleRate, double frequency, double amplitude) { }

        public void CreateRandomValues(int count, double sampleRate) { }

        public void CreateConstant(int count, double sampleRate, double value) { }

        public int GetNumberOfSpectrums(int samples, int percentOverlap) { return 0; }

        public double[] RemoveDcOffset() { return null; }

        public TimesignalsItem ToTimeSignalItem() { return null; }

        public void UpdatePlayPosition(int start, int end, int position) { }

        public void HidePlayPosition() { }
        #endregion

        #region Load methods

        public bool LoadData(TimeSignal timeSignal) {
            // Loads only when the source also implements ITimeSignal, using its whole MinX..MaxX
            // span; otherwise false without touching this instance.
            return (timeSignal is ITimeSignal signal) && LoadInternal(timeSignal, signal, timeSignal.MinX,
                       timeSignal.MaxX);
        }

        public bool LoadData(TimeSignal timeSignal, double start, double end) {
            // Same as the overload above, but start and end are in the source's x units and limit
            // which part is folded into the orbit.
            return (timeSignal is ITimeSignal signal) && LoadInternal(timeSignal, signal, start, end);
        }
        #endregion

        public override ValuesList GetBasicValues(Tripel start, Tripel end, bool calculateAverage,
            bool removeDcOffset,
            bool renderBase) {
            var result = new ValuesList {
                Description = Strings.ViewerBasicValuesColon
            };

            // Only the cursor angles are used; both cursor items are re-placed on the curve at
            // those angles.
            var (leftPhi, _) = CalculatePhiAndRadius(start);
            var (rightPhi, _) = CalculatePhiAndRadius(end);
            
            var startCursor = new ValueItemAdditional {
                Value = InterpolateOriginal(leftPhi), 
                Render = renderBase, 
                RenderLine = false,
                CursorStyle = ViewerCursors.Base,
                Name = Strings.ViewerBaseCursor
             };

            result.Add(startCursor);

            var endCursor = new ValueItemAdditional {
                Value = InterpolateOriginal(rightPhi),
                Render = renderBase, 
                RenderLine = false,
                CursorStyle = ViewerCursors.HighestPeaks,
                Name = Strings.ViewerMeasureCursor
            };

            result.Add(endCursor);

            // Min and max entries come from GetMinMaxInRange and are listed but never rendered.
            GetMinMaxInRange(start, end, out var minTripel, out var maxTripel);

            var minCursor = new ValueItemAdditional {
                Value = minTripel, Render = false, CursorStyle = ViewerCursors.HighestPeaks, Name = Strings.ViewerMinimum
            };

            result.Add(minCursor);

            var maxCursor = new ValueItemAdditional {
                Value = maxTripel, 
                Render = false, 
                CursorStyle = ViewerCursors.HighestPeaks,
                Name = Strings.ViewerMaximum
            };
            result.Add(maxCursor);

            return result;
        }

        #region Primitives
        /// <summary>
        /// Rebuilds the drawing from scratch: old primitives are released before the line list is
        /// made from CurrentYValues.
        /// </summary>
        internal override void PrepareVerticesDefault(DisplayTypes displayType, Logarithm logarithm, Tripel globalMinimum) {
            CleanupPrimitives();

            Logarithmic = logarithm;

            CurrentDisplayType = displayType;

            var normalize = GetNormalizeFactors(logarithm);

            DataPrimitive = CreateLineListPrimitives(CurrentYValues, normalize, logarithm, GetSignalColor());
        }

        /// <summary>
        /// Builds a line list from consecutive samples, one vertex pair per segment, and records
        /// the primitive in Primitives.
        /// </summary>
        internal MonochromePrimitive CreateLineListPrimitives(double[] values, Tripel normalize, Logarithm logarithm,
            Color color) {
            var vertices = new List<PositionVertex>();
            // A single sample becomes a line strip with the same point twice, so the vertex buffer
            // still holds a drawable pair.
            if (Count == 1) {
                vertices.Add(new PositionVertex(VectorFromIndex(values, 0, logarithm, normalize)));
                vertices.Add(new PositionVertex(VectorFromIndex(values, 0, logarithm, normalize)));
                var primitive = new MonochromePrimitive(PrimitiveTopology.LineStrip, DX.Instance.CreateVertexBuffer(vertices), 0, vertices.Count,
                    color);
                Primitives.Add(primitive);
                return primitive;
            }

            for (var i = 0; i < Count - 1; i++) {
                // Pairs of neighbouring angles 45° or more apart are not joined. For an orbit
                // covering 300°–30°, the sorted angles jump from 30 to 300, and that gap is left
                // open instead of drawn as a chord across the plot.
                if (XData.Original[i + 1] - XData.Original[i] >= 45) continue;

                vertices.Add(new PositionVertex(VectorFromIndex(values, i, logarithm, normalize)));
                vertices.Add(new PositionVertex(VectorFromIndex(values, i + 1, logarithm, normalize)));
            }

            var returnValue = new MonochromePrimitive(PrimitiveTopology.LineList, DX.Instance.CreateVertexBuffer(vertices), 0, vertices.Count, color);
            Primitives.Add(returnValue);
            return returnValue;

        }

        #endregion

        /// <summary>
        /// Linear interpolation between the grid sample at the index found for xValue and the one
        /// before it, so the index must be at least 1. With angles 10 and 10.25, radii 4 and 5, and
        /// xValue 10.1: normalized is 0.6 and the result is 5 + 0.6 × (4 − 5) = 4.4.
        /// </summary>
        protected double GetInterpolatedOrignalYValue(double xValue) {
            var firstIndex = GetXIndexAround(xValue);
            var delta = OriginalXValues[firstIndex] - OriginalXValues[firstIndex - 1];
            var normalized = (OriginalXValues[firstIndex] - xValue) / delta;
            // Two identical neighbouring angles make 0/0; the sample at the index found is then
            // used unchanged.
            if (double.IsNaN(normalized)) normalized = 0;

            return OriginalYValues[firstIndex] + normalized * (OriginalYValues[firstIndex - 1] - OriginalYValues[firstIndex]);
        }

        protected override List<SignalInformation> GetInformation() {
            
            var result = base.GetInformation();
            
            result.Add(new SignalInformation(Strings.ViewerSamplesCountColon, Count.ToString(ResourceHelperBase.Culture)));
            
            return result;
        }

        protected override void SetYMinMax() {
            if (YValues == null) {
                InternalYMinimum = 0;
                InternalYMaximum = 0;
                return;
            }

            // Both axes span ±OriginalMaxY, giving a square view centred on the origin that holds
            // the largest rescaled radius, which equals OriginalMaxY.
            InternalYMinimum = -OriginalMaxY;
            InternalYMaximum = OriginalMaxY;
        }

        protected override void SetXMinMax() {
            if (XValues == null) {
                InternalXMinimum = 0;
                InternalXMaximum = 0;
                return;
            }

            InternalXMinimum = -OriginalMaxY;
            InternalXMaximum = OriginalMaxY;
        }

        /// <summary>
        /// x1 and x2 are the start and end of the chosen range counted in revolutions;
        /// orderFilterDelay, also in revolutions, shifts which samples are read.
        /// </summary>
        private void CreateOrbitValues(double x1, double x2, float orderFilterDelay) {

            double orderFilterOverlapRad = double.IsNaN(orderFilterDelay) ? 0 : orderFilterDelay;
            int lastUsed = 0;
            
            if (speed > 0) {
                // Samples per revolution: speed 25 and Delta 0.0001 give 400, so each input sample
                // advances 0.9°, the value held in degreesPerCycle.
                var samplesPerCycle = 1 / speed / Delta;
                var degreesPerCycle = 360 / samplesPerCycle;
                var start = x1;
                var end = x2;

                if (double.IsNaN(orderFilterDelay)) orderFilterDelay = 0;


                // Starts one sample early so the spline has a point before the range, and never
                // later than Count − 4 so four samples can always be read. Fewer than four samples
                // make the indexing below throw, which LoadInternal catches.
                var startIndex = Math.Min(Count - 4, (int)((start - orderFilterDelay) * samplesPerCycle) - 1);
                if (startIndex < 0) {
                    // A start before the signal begins becomes the number of output bins that
                    // cannot be filled; the output is shortened by that many bins.
                    orderFilterOverlapRad = -1 * startIndex * OutputSamplesPerRevolution / samplesPerCycle;
                    startIndex = 0;
                }

                // Four extra samples at the end feed the last spline segments, clamped to the last
                // sample.
                var endIndex = (int)((end - orderFilterDelay) * samplesPerCycle) + 4;
                if (endIndex >= Count) endIndex = Count - 1;

                var outputSize = OutputSamplesPerRevolution;
                //If shown values are more then one cycle, show them all
                if (end - start >= 1) {
                    // A span of a full revolution or more gives 1441 bins. The extra bin lies one
                    // revolution after bin 0 and later gets its value.
                    outputSize++;
                }
                //Otherwise calculate the size, to not show doubled values on the end
                else {
                    // A shorter span only gets the bins it actually covers, e.g. half a revolution
                    // gives 719 bins with no overlap.
                    outputSize = (int)((end - start) * OutputSamplesPerRevolution - orderFilterOverlapRad) - 1;

                    //But at the end of the signal, the last part is usually slow and would make us blind
                    if (endIndex == Count - 1) {
                        outputSize -= 2;
                        if (outputSize <= 0) outputSize = 1;
                    }

                }

                var result = new double[outputSize];
                var ySums = new long[result.Length];

                var i = 0;

                var vector = new[] {
                    YValues[startIndex], YValues[startIndex + 1], YValues[startIndex + 2], YValues[startIndex + 3]
                };

                offsetDegrees = ((startIndex + orderFilterDelay * samplesPerCycle) % samplesPerCycle) * degreesPerCycle;
                // The angle grid starts at the phase of the first sample, so output bin 0 lines up
                // with that sample; the loop below wraps the angles into 0–360.
                XData.Original = CreateValues(result.Length, offsetDegrees, OutputResolution);

                for (var index = 0; index < XData.Original.Length; index++) {
                    if (XData.Original[index] < 0) {
                        XData.Original[index] += 360;
                    } else if (XData.Original[index] >= 360) {
                        XData.Original[index] -= 360;
                    }
                }

                // Each pass handles the segment between the middle two of four consecutive
                // samples. It stops so that reading i + startIndex + 3 never passes endIndex.
                while (i < endIndex - startIndex - 3) {
                    var spline = new CatmullRomSpline(vector);

                    // Fills every output bin whose angle falls in the current segment. With 0.9°
                    // per sample, segment 0 takes bins 0–3 at t = 0, 0.278, 0.556 and 0.833.
                    while (lastUsed * OutputResolution < (i + 1) * degreesPerCycle) {
                        // Bin positions wrap every 1440, so later revolutions add onto the same
                        // bins; ySums counts how many values each bin received.
                        var currentIndex = (lastUsed + OutputSamplesPerRevolution) % OutputSamplesPerRevolution;
                        if (currentIndex < outputSize) {
                            var t = ((lastUsed * OutputResolution) - (i * degreesPerCycle)) / degreesPerCycle;
                            result[currentIndex] += spline.Evaluate(t);
                            ySums[currentIndex]++;
                        }

                        lastUsed++;
                    }

                    i++;
                    vector[0] = YValues[i + startIndex];
                    vector[1] = YValues[i + startIndex + 1];
                    vector[2] = YValues[i + startIndex + 2];
                    vector[3] = YValues[i + startIndex + 3];
                }

                for (var j = 0; j < outputSize; j++) {
                    // Divides each bin by its count to average the revolutions; bins no segment
                    // reached stay 0.
                    if (ySums[j] > 0) result[j] /= ySums[j];
                }

                if (OutputSamplesPerRevolution < outputSize) result[OutputSamplesPerRevolution] = result[0];

                YData.Original = result;
                // Sorts the wrapped angles ascending and reorders the radii with them, so later
                // index searches can assume ascending angles.
                Array.Sort(XData.Original, YData.Original);

                GetMinMax(YData.Original, 0, YData.Original.Length, out var minY, out var maxY);

                OriginalMinY = minY;
                OriginalMaxY = maxY;

                // An orbit that is negative everywhere is mirrored to positive values, and the
                // range is measured again.
                if (OriginalMinY < 0 && OriginalMaxY < 0) {
                    for (var j = 0; j < YData.Original.Length; j++) {
                        YData.Original[j] *= -1;
                    }

                    GetMinMax(YData.Original, 0, YData.Original.Length, out minY, out maxY);
                    OriginalMinY = minY;
                    OriginalMaxY = maxY;
                }

                var floatFactor = maxY - minY;

                // A constant orbit would divide by zero; with 1 every value maps to NewMinY.
                if (floatFactor == 0) floatFactor = 1.0f;

                // Radii are mapped linearly from minY..maxY onto maxY/2..maxY, which keeps the
                // curve away from the origin. With minY −2 and maxY 6, −2 becomes 3, 2 becomes 4.5
                // and 6 stays 6.
                NewMaxY = maxY;
                NewMinY = maxY / 2;

                var scalingFactorY = NewMaxY - NewMinY;

                for (var j = 0; j < YData.Original.Length; j++) {
                    var correctedValueY = (YData.Original[j] - minY) / floatFactor;

                    correctedValueY = (correctedValueY * scalingFactorY) + NewMinY;
                    YData.Original[j] = correctedValueY;
                }

                GetMinMax(YData.Original, 0, YData.Original.Length, out minY, out maxY);

                NewMinY = minY;
                NewMaxY = maxY;

                var yDataNormalized = new List<double>();
                var xDataNormalized = new List<double>();

                for (var j = 0; j < this.XData.Original.Length; j++) {
                    // Cartesian points: the lists are named the other way round, but XData.Current
                    // gets radius cos and YData.Current gets radius sin.
                    yDataNormalized.Add(YData.Original[j] *
                                        Math.Cos(ViewerMath.DegreeToRadian(this.XData.Original[j])));
                    xDataNormalized.Add(YData.Original[j] *
                                        Math.Sin(ViewerMath.DegreeToRadian(this.XData.Original[j])));
                }

                XData.Current = yDataNormalized.ToArray();
                YData.Current = xDataNormalized.ToArray();

                // With two samples or fewer, the drawn data is replaced by two points at the
                // origin.
                if (Count <= 2) {
                    XData.Current = new double[2];
                    YData.Current = new double[2];
                }
            }
        }

        private bool LoadInternal(TimeSignal timeSignal, ITimeSignal signal, double start, double end) {
            var result = true;

            try {
                // The suffix keeps this orbit's Guid apart from the time signal it was made from.
                this.Guid = timeSignal.Guid + "_orbit";
                this.ConfigurationGuid = signal.ConfigurationGuid;
                this.ConfigurationAndJobName = signal.ConfigurationAndJobName;

                this.AlarmStatus = timeSignal.AlarmStatus;

                this.Delta = signal.Delta;
                this.Delay = signal.Delay;
                this.SampleRate = signal.SampleRate;

                this.MeasureTime = timeSignal.MeasureTime;
                this.Offset = signal.Offset;

                XValues = CreateValues(signal.Count, this.Offset, this.Delta);

                this.YValues = new double[signal.Count];
                // The samples are copied, so later changes to YValues do not reach the source
                // signal.
                Array.Copy(signal.YValues, YValues, signal.YValues.Length);

                // Takes the source's turning frequency only when none is set yet.
                OriginalTurningFrequency ??= signal.OriginalTurningFrequency;

                this.SignalType = SignalType.OrbitSignal;

                speed = this.CurrentTurningFrequency ?? 0;

                if ((signal is ITimeSignal timSignal)) {

                    switch (timSignal.OriginalSignalType) {
                        case BasicSignalType.DemodulatedOrderAnalysis:
                        case BasicSignalType.OrderAnalysis:
                            // Order-analysis sources already count revolutions on x, so one
                            // revolution per x unit is used.
                            speed = 1;
                            break;
                        default:
                            speed = this.CurrentTurningFrequency ?? 0;
                            break;
                    }

                    // Both plot axes show amplitude, so both get the source's Y unit.
                    this.UnitX = signal.UnitY;
                    this.UnitY = signal.UnitY;
                    this.UnitZ = DefaultUnits.TrendX;

                    if ((timSignal.OriginalSignalType != BasicSignalType.OrderAnalysis) && (timSignal.OriginalSignalType != BasicSignalType.DemodulatedOrderAnalysis)) {
                        // Time-based ranges are turned into revolutions: start 0.2 at speed 25
                        // becomes revolution 5.
                        CreateOrbitValues(start * speed, end * speed, this.Delay);
                    } else {
                        CreateOrbitValues(start, end, this.Delay);
                    }
                }
            } catch (Exception exception) {
                // Any failure during loading is logged and reported as false; fields set before
                // the failure keep their new values.
                GlobalChangeDelegator.Instance.LogException(exception, "Loading of time signal failed.", true);
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Turns a Cartesian plot position into an angle in [0, 360) and an amplitude on the
        /// original scale by undoing the rescaling in CreateOrbitValues.
        /// </summary>
        private Tuple<double,double> CalculatePhiAndRadius(Tripel value) {
            var radius = Math.Sqrt(Math.Pow(value.X, 2) + Math.Pow(value.Y, 2));
            var angle = ViewerMath.RadianToDegree(Math.Atan2(value.Y, value.X));

            // With NewMinY 3, NewMaxY 6, OriginalMinY −2 and OriginalMaxY 6, a plotted radius of
            // 4.5 gives 0.5 × 8 − 2 = 2.
            radius = ((radius - NewMinY) / (NewMaxY - NewMinY)) * (OriginalMaxY - OriginalMinY) + OriginalMinY;
            // Atan2 returns −180..180, so negative angles are moved up by 360.
            if (angle < 0)
                angle = 360 + angle;
            return new (angle, radius);
        }
    }
}
