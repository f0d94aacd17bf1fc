/*
 * Holds one spectrum's frequency and amplitude data and turns it into GPU primitives for the
 * viewer's display types; in Spectrogram2D the Y and Z axes trade places in every accessor, limit,
 * unit and text. Cursor tools (harmonics, gear mesh, speed, average, RMS) read points through
 * Getvalue and the X range, and return ValuesList entries tagged with cursor styles. Setting
 * ConditonAnalyserResult builds text buttons at once. The matching line primitives are built
 * later, inside PrepareVerticesDefault after the base vertices, and stored under the same key
 * objects, so a button's Key can show or hide its lines. Spectrogram vertices come from separate
 * methods, some of which are handed the next spectrum; PrepareVertices only records the display
 * type for those views. Differentiate and Integrate return a new Spectrum whose Y values come from
 * a unit-type formula run over this spectrum's original arrays.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using ElsaFen.LibInternal.Basics.ConditionAnalyzer;
using ElsaFen.LibInternal.Basics.Constants;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.LibInternal.Tools.FormulaParser;
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers;
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Abstracts;
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Operands;
using ElsaFen.LibInternal.Tools.UnitConverter;
using ElsaFen.LibInternal.Tools.UnitConverter.Helpers.Definitions;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Constants;
using ElsaFen.Viewer.Viewer.Cursors;
using ElsaFen.Viewer.Viewer.Helper;
using ElsaFen.Viewer.Viewer.Options;
using ElsaFen.Viewer.Viewer.Structs;
using SharpDX.Direct3D;
using PositionColored = ElsaFen.Viewer.Viewer.Structs.PositionColored;
using OwnStructs = ElsaFen.Viewer.Viewer.Structs;
using ViewerOptions = ElsaFen.Viewer.Viewer.Options.Options;
using ElsaFen.LibInternal.Basics;

namespace ElsaFen.Viewer.Viewer.SignalContainers
{
   /// <summary>
   /// Spectrum container for one FFT result. In the Spectrogram2D view, amplitude lives on Z and
   /// the Z value on Y, so several members below swap Y and Z for that view.
   /// </summary>
   public class Spectrum : SignalItem, ElsaFen.Viewer.Viewer.Interfaces.ISpectrum
   {
      /// <summary>
      /// Z extent given to this spectrum by OverrideZValues. Scaling uses it as the range from MinZ
      /// to MinZ + depth in the Spectrogram3D and Spectrogram2D views.
      /// </summary>
      private double depth;

      /// <summary>
      /// TimeSignalGuid starts as the text of Guid.Empty rather than null, and the type starts as
      /// DemodSpectrum with a Hanning window. Differentiate and Integrate overwrite SignalType in
      /// their initializers but keep the constructor's window type.
      /// </summary>
      public Spectrum()
      {
         FrequencyRoots = new FrequencyRoots();
         AnalysisResultButtons = new List<TextButton>();
         ConditionAnalyzerComments = new List<ElsaFen.LibInternal.Basics.ServicePlatform.CloudComment>();
         WindowType = FftWindowType.Hanning;
         var empty = System.Guid.Empty;
         TimeSignalGuid = empty.ToString();
         SignalType = SignalType.DemodSpectrum;
      }

      /// <summary>
      /// Preview line pairing the peak amplitude with the frequency at which it occurs, each
      /// auto-scaled within its own unit.
      /// </summary>
      public override string PreviewText2
      {
         get
         {
            // Only maxIndex is used, to find the frequency where the maximum occurs. The amplitude
            // shown comes from MaxY, which follows the Spectrogram2D swap.
            BaseData.GetMinMaxIndex(CurrentYValues, 0, Count - 1, out _, out int maxIndex);
            return string.Format(Strings.ViewerMaxInSpectrum, ScaleHelper.AutoScale(MaxY, UnitY, UnitY), ScaleHelper.AutoScale(CurrentXValues[maxIndex], UnitX, UnitX));
         }
      }

      /// <summary>
      /// Getter-only list created in the constructor. BuildNewAnalysisResultButtons appends one
      /// TextButton per analysis result to it each time ConditonAnalyserResult is assigned.
      /// </summary>
      public List<TextButton> AnalysisResultButtons { get; }
      public List<ElsaFen.LibInternal.Basics.ServicePlatform.CloudComment> ConditionAnalyzerComments { get; }
      /// <summary>
      /// The setter stores the value, passes it to FrequencyRoots, and, only when a coordinate
      /// system is attached, rebuilds the frequency root vectors at once. Without a coordinate
      /// system the value is just stored.
      /// </summary>
      public override double? CurrentTurningFrequency
      {
         get => base.CurrentTurningFrequency;
         set
         {
            base.CurrentTurningFrequency = value;
            FrequencyRoots.SetTurningFrequency(value);
            if (CoordinateSystem != null)
            {
               // Normalize factors come from the coordinate system's whole signal collection, not
               // from this spectrum's own GetNormalizeFactors, so the root markers are placed on
               // the shared axes.
               Tripel normalizeFactors = CoordinateSystem.Signals.GetNormalizeFactors(CoordinateSystem.GetLogSettings());
               PrepareFrequencyRoots(CoordinateSystem.GetLogSettings(), normalizeFactors, CoordinateSystem.GetMinimumDataValues());
            }
         }
      }

      public FrequencyRoots FrequencyRoots { get; set; }

      public string TimeSignalGuid { get; set; }

      public FftWindowType WindowType { get; set; }

      /// <summary>
      /// Assigning a result builds its buttons right away, while its line primitives wait for the
      /// next PrepareVerticesDefault. Assigning null adds no buttons, because
      /// BuildNewAnalysisResultButtons reads every part through null-conditional access.
      /// </summary>
      public ConditionAnalyzerResult ConditonAnalyserResult
      {
         get => conditionAnalyzerResult;
         set
         {
            conditionAnalyzerResult = value;
            BuildNewAnalysisResultButtons();
         }
      }

      /// <summary>
      /// Keys are the result objects themselves: a bearing index list, a HarmonicsItem or a
      /// CaHsbResultsItem. The same objects are the Key of the matching TextButton. Lookup uses the
      /// default equality of those objects, so a List&lt;double&gt; key matches only that exact
      /// list instance.
      /// </summary>
      readonly Dictionary<object, PrimitiveBase> conditionAnalyzerPrimitives = new();
      private ConditionAnalyzerResult conditionAnalyzerResult;

      /// <summary>
      /// In Spectrogram2D the amplitude is mapped to Z, so the Y and Z limits trade places. MinY,
      /// MinZ and MaxZ below follow the same rule.
      /// </summary>
      public override double MaxY => CurrentDisplayType switch { DisplayTypes.Spectrogram2D => base.MaxZ, _ => base.MaxY };

      public override double MaxZ => CurrentDisplayType switch { DisplayTypes.Spectrogram2D => base.MaxY, _ => base.MaxZ };

      public override double MinY => CurrentDisplayType switch { DisplayTypes.Spectrogram2D => base.MinZ, _ => base.MinY };

      public override double MinZ => CurrentDisplayType switch { DisplayTypes.Spectrogram2D => base.MinY, _ => base.MinZ };

      /// <summary>
      /// Only ViewerRawSpectrum gets the raw FFT icon. Every other type, including DemodSpectrum
      /// and the integrated types ViewerRawSpectrumInt1 and ViewerRawSpectrumInt2, gets the
      /// envelope icon.
      /// </summary>
      public override Bitmap SmallIcon => SignalType == SignalType.ViewerRawSpectrum ? ImageResourceHelper.GetViewerFftRawSmallResourceBitmap() : ImageResourceHelper.GetViewerFftEnvSmallResourceBitmap();

      public override string TypeAsString => StringResourceHelper.GetResourceString(SignalType);

      /// <summary>
      /// The setter writes to the same base field the getter reads. In Spectrogram2D, setting
      /// UnitY therefore changes base.UnitZ.
      /// </summary>
      public override Unit UnitY
      {
         get => CurrentDisplayType switch { DisplayTypes.Spectrogram2D => base.UnitZ, _ => base.UnitY };
         set
         {
            if (CurrentDisplayType == DisplayTypes.Spectrogram2D)
            {
               base.UnitZ = value;
            }
            else
            {
               base.UnitY = value;
            }
         }
      }

      /// <summary>
      /// Mirror of UnitY. The swap follows CurrentDisplayType at the moment of the call. For
      /// example, setting UnitZ while in Spectrogram2D writes base.UnitY, so after switching to
      /// another view that unit is read back through UnitY.
      /// </summary>
      public override Unit UnitZ
      {
         get => CurrentDisplayType switch { DisplayTypes.Spectrogram2D => base.UnitY, _ => base.UnitZ };
         set
         {
            if (CurrentDisplayType == DisplayTypes.Spectrogram2D)
            {
               base.UnitY = value;
            }
            else
            {
               base.UnitZ = value;
            }
         }
      }

      /// <summary>
      /// True only when a non-zero turning frequency is known and the X unit can be converted in
      /// the requested direction: frequency units when toOrders is true, order units when it is
      /// false. An X unit with no known type gives false. Example: X in Hz with a turning frequency
      /// of 25 gives true for toOrders and false for the reverse.
      /// </summary>
      public bool CheckCanTransformOrders(bool toOrders)
      {
         bool result = false;
         UnitType unitType = UnitConverter.Instance.GetUnitType(UnitX);
         if (unitType != null)
         {
            result = (CurrentTurningFrequency is not (null or 0)) && ((unitType.GUID.Equals(DefaultUnits.FrequencyUnitType) && toOrders) || (unitType.GUID.Equals(DefaultUnits.OrderUnitType) && !toOrders));
         }

         return result;
      }

      /// <summary>
      /// Replaces the Z data with one value and records the Z extent that
      /// ComputeScaleAndTranslation uses for the spectrogram views. SetZMinMax then recomputes the
      /// Z limits from the new single value.
      /// </summary>
      public void OverrideZValues(double value, double newDepth)
      {
         CurrentZValues = new[] { value };
         depth = newDepth;
         SetZMinMax();
      }

      /// <summary>
      /// The gear mesh frequency is the turning frequency times the tooth count, taken as a
      /// magnitude; a null turning frequency makes it 0 through the lifted multiplication and the
      /// ?? 0 fallback. Example: 25 Hz and 40 teeth give 1000 Hz, with harmonics at 2000, 3000 and
      /// so on below MaxX. Sidebands are then added around these entries with spacing 25 and 50.
      /// </summary>
      public override ValuesList GetGearMesh(double baseCursor, double measureCursor, double delta, int teethCount, int harmonics, int neighbours, double factor, bool renderBase)
      {
         double actual = Math.Abs(CurrentTurningFrequency * teethCount ?? 0);
         ValuesList getHarmonicForGearMesh = GetHarmonicsForGearMesh(actual, harmonics, neighbours);
         double sideband = Math.Abs(CurrentTurningFrequency ?? 0);
         GetSideBandsInternal(getHarmonicForGearMesh, sideband, sideband * 2, neighbours);

         // Both cursors are looked up with zero neighbours. The base cursor is inserted at index
         // 0, ahead of the harmonics, and the measure cursor is nested inside it as an additional
         // value rather than becoming a list entry of its own.
         ValueItemAdditional baseCursorVals = Getvalue(baseCursor, 0);
         baseCursorVals.Render = renderBase;
         baseCursorVals.RenderLine = false;
         baseCursorVals.CursorStyle = ViewerCursors.Base;
         baseCursorVals.Name = Strings.ViewerBaseCursor;
         getHarmonicForGearMesh.Insert(0, baseCursorVals);
         ValueItemAdditional cursorVals = Getvalue(measureCursor, 0);
         cursorVals.Render = renderBase;
         cursorVals.RenderLine = false;
         cursorVals.CursorStyle = ViewerCursors.Measure;
         cursorVals.Name = Strings.ViewerMeasureCursor;
         baseCursorVals.AdditionalValues.Add(cursorVals);
         return getHarmonicForGearMesh;
      }
      /// <summary>
      /// In Spectrogram2D the second label names Z, because the amplitude is read from Z in that
      /// view.
      /// </summary>
      public override string CreateCursorInfoNames()
      {
         return CurrentDisplayType == DisplayTypes.Spectrogram2D ? Strings.ViewerXColon + "\n" + Strings.ViewerZColon : base.CreateCursorInfoNames();
      }

      /// <summary>
      /// Both bounds snap to the nearest line indices and are swapped if given in reverse, so the
      /// sum covers an inclusive range. The sum reads CurrentYValues directly rather than YValue,
      /// so the Spectrogram2D swap does not apply here.
      /// </summary>
      public override double GetRmsValue(double start, double end, bool removeDcOffset)
      {
         double result = 0;
         int startIndex = GetXIndexAround(start);
         int endIndex = GetXIndexAround(end);
         ViewerMath.SwapIfNecessary(ref startIndex, ref endIndex);
         for (int i = startIndex; i <= endIndex; i++)
         {
            result += Math.Pow(CurrentYValues[i], 2);
         }

         // The sum of squares is halved and divided by the window's equivalent noise bandwidth
         // before the square root. Example: two lines of amplitude 2 give 8; halved this is 4; if
         // the bandwidth for the window were 1.5 the result would be the square root of 2.667,
         // about 1.633.
         result = Math.Sqrt(.5 * result * (1.0 / FftEquivalentNoiseBandwidth.Get(WindowType)));
         return result;
      }

      /// <summary>
      /// Output order: the base cursor with the measure cursor nested inside it, then the turning
      /// frequency entry, then the harmonics. The baseFrequency argument only places the base
      /// cursor; the harmonics are built from CurrentTurningFrequency.
      /// </summary>
      public override ValuesList GetSpeed(double baseFrequency, double measureCursor, int count, int neighbours, bool renderBase)
      {
         ValuesList result = new ValuesList { Description = Strings.ViewerSpeedColon };

         ValueItemAdditional baseCursorVals = Getvalue(baseFrequency, 0);
         baseCursorVals.Render = renderBase;
         baseCursorVals.RenderLine = false;
         baseCursorVals.CursorStyle = ViewerCursors.Base;
         baseCursorVals.Name = Strings.ViewerBaseCursor;
         result.Insert(0, baseCursorVals);
         ValueItemAdditional cursorVals = Getvalue(measureCursor, 0);
         cursorVals.Render = renderBase;
         cursorVals.RenderLine = false;
         cursorVals.CursorStyle = ViewerCursors.Measure;
         cursorVals.Name = Strings.ViewerMeasureCursor;
         baseCursorVals.AdditionalValues.Add(cursorVals);

         double turningFrequencyHz = Math.Abs(CurrentTurningFrequency ?? 0);

         // The turning frequency entry is added without checking the X range. A null turning
         // frequency places it at 0.
         ValueItemAdditional additionalHarmonics = Getvalue(turningFrequencyHz, neighbours);
         additionalHarmonics.CursorStyle = ViewerCursors.Harmonic;
         additionalHarmonics.Name = Strings.ViewerTurningFrequency;
         result.Add(additionalHarmonics);

         for (int i = 1; i <= count; i++)
         {
            // Harmonic i lies at (i + 1) times the turning frequency. Example: 25 Hz and count 3
            // give 50, 75 and 100, named harmonic 1, 2 and 3.
            double currentValue = turningFrequencyHz + (i * turningFrequencyHz);

            // Keeps only values strictly between MinX and MaxX. The negated comparisons also skip
            // NaN.
            if (!(currentValue > MinX) || !(currentValue < MaxX))
            {
               continue;
            }
            additionalHarmonics = Getvalue(currentValue, neighbours);
            additionalHarmonics.CursorStyle = ViewerCursors.Harmonic;
            additionalHarmonics.Name = string.Format(Strings.ViewerHarmonicFormat, i);
            result.Add(additionalHarmonics);
         }

         return result;
      }

      /// <summary>
      /// Returns an empty Spectrum with the constructor defaults; no data or settings are carried
      /// over from this instance.
      /// </summary>
      public override BaseData NewInstance()
      {
         return new Spectrum();
      }

      /// <summary>
      /// Resamples the original data onto fixed bins of width bandWidth from 0 up to globalMaxX.
      /// Each bin keeps the highest original amplitude found in it together with that point's
      /// frequency. A bin with no original points gets amplitude 0 and the X of the next unconsumed
      /// original point. Afterwards the Y and Z limits are recomputed from the new Current arrays.
      /// </summary>
      public void Unite(double globalMaxX, double bandWidth)
      {
         // One slot holds the first original point, the bins follow, and the last slot is
         // overwritten with globalMaxX after the loop. Example: globalMaxX 100 and bandWidth 3
         // give ceil(33.33) = 34 plus 2 = 36 slots.
         int arrayLength = (int)Math.Ceiling(globalMaxX / bandWidth) + 2;
         // Only the Current arrays are replaced. The Original arrays stay as the source, so Unite
         // can be run again with other bounds.
         XData.Current = new double[arrayLength];
         YData.Current = new double[arrayLength];

         // The first original point is copied unchanged, and scanning starts at original index 1.
         CurrentXValues[0] = OriginalXValues[0];
         CurrentYValues[0] = OriginalYValues[0];

         int index = 0;

         int originalIndex = 1;
         while (index < arrayLength - 1 || originalIndex < OriginalXValues.Length - 2)
         {
            double newValue = 0;
            double newXValue = OriginalXValues[originalIndex];

            // Slot index + 1 collects the points whose X is below (index + 1) times bandWidth.
            // Example: original points at 0.5, 1.0 and 1.5 with amplitudes 3, 7 and 2 and
            // bandWidth 2 make slot 1 hold (1.0, 7). A tie keeps the earlier point, because only a
            // strictly greater amplitude replaces the current one.
            if (originalIndex < OriginalXValues.Length && OriginalXValues[originalIndex] < (index + 1) * bandWidth)
            {
               newValue = OriginalYValues[originalIndex];
               // The inner scan stops one short of the last original point. That point's amplitude
               // is written into the final slot after the loop.
               while (originalIndex < OriginalXValues.Length - 1 && OriginalXValues[originalIndex] < (index + 1) * bandWidth)
               {
                  if (OriginalYValues[originalIndex] > newValue)
                  {
                     newValue = OriginalYValues[originalIndex];
                     newXValue = OriginalXValues[originalIndex];
                  }
                  originalIndex++;
               }
            }

            index++;
            CurrentXValues[index] = newXValue;
            CurrentYValues[index] = newValue;
         }
         CurrentXValues[arrayLength - 1] = globalMaxX;
         CurrentYValues[arrayLength - 1] = OriginalYValues[OriginalYValues.Length - 1];

         SetYMinMax();
         SetZMinMax();
      }

      /// <summary>
      /// In Spectrogram2D the amplitude lives in Z, so Y reads come from the base Z data.
      /// </summary>
      public override double YValue(int index)
      {
         return CurrentDisplayType == DisplayTypes.Spectrogram2D ? base.ZValue(index) : base.YValue(index);
      }

      /// <summary>
      /// With once, the first differentiation entry of the Y unit's type is used. Otherwise the
      /// second entry is used, but only when the type lists exactly two. The result is null when
      /// the unit type is unknown or no entry matches. A spectrum is still returned without values
      /// when the formula is null or does not evaluate to a numeric vector.
      /// </summary>
      public Spectrum Differentiate(bool once)
      {
         Spectrum result = null;
         UnitType unitTypeY = UnitConverter.Instance.GetUnitType(UnitY);
         Unit differentiateUnit = null;
         string formula = string.Empty;
         if (unitTypeY != null)
         {
            if (!once && unitTypeY.Differentiations.Count == 2)
            {
               differentiateUnit = UnitConverter.Instance.GetUnitByGuid(unitTypeY.Differentiations[1].DifferentiatedUnit);
               formula = unitTypeY.Differentiations[1].Formula;
            }
            else if (once && unitTypeY.Differentiations.Count >= 1)
            {
               differentiateUnit = UnitConverter.Instance.GetUnitByGuid(unitTypeY.Differentiations[0].DifferentiatedUnit);
               formula = unitTypeY.Differentiations[0].Formula;
            }

            if (differentiateUnit != null)
            {
               // The new instance goes through its own overridden setters. UnitY lands in the base
               // field chosen by the new instance's initial display type, and
               // CurrentTurningFrequency passes the value to its FrequencyRoots.
               result = new Spectrum
               {
                  AlarmStatus = AlarmStatus,
                  ConfigurationGuid = ConfigurationGuid,
                  ConfigurationAndJobName = Strings.LabelDifferentiated + " " + ConfigurationAndJobName,
                  Delta = Delta,
                  SampleRate = SampleRate,
                  Guid = System.Guid.NewGuid().ToString(),
                  LowerPreAlarm = LowerPreAlarm,
                  MainAlarm = MainAlarm,
                  MeasureTime = MeasureTime,
                  PreAlarm = PreAlarm,
                  SignalType = SignalType,
                  UnitX = DefaultUnits.SpectrumX,
                  UnitY = differentiateUnit,
                  UnitZ = DefaultUnits.TrendX,
                  OriginalTurningFrequency = OriginalTurningFrequency,
                  CurrentTurningFrequency = CurrentTurningFrequency,
                  CharacValueName = CharacValueName,
                  AllowSaveComment = false
               };

               if (formula != null)
               {
                  // UnitY here is this source spectrum's unit, so "[ToSI]" is replaced with the
                  // conversion text of the unit being differentiated. The formula sees $x as the
                  // original frequencies, $v as the original amplitudes and $type as true.
                  formula = formula.Replace("[ToSI]", UnitY.ToSI);
                  Variables variables = new Variables
                  {
                     { "$x", new NumericOperandVector(OriginalXValues) },
                     { "$v", new NumericOperandVector(OriginalYValues) },
                     { "$type", new BooleanOperand { Value = true } }
                  };
                  NumericOperandVector calculatedResult = new FormulaParser().Calculate(formula, variables) as NumericOperandVector;
                  if (calculatedResult != null)
                  {
                     // Only Y is computed. X and Z come from this spectrum's original arrays.
                     result.XValues = OriginalXValues;
                     result.YValues = calculatedResult.Values;
                     result.ZValues = OriginalZValues;
                  }
               }
            }
         }

         return result;
      }
      /// <summary>
      /// Returns null straight away for a raw time signal. Otherwise it mirrors Differentiate, with
      /// these differences: it uses the Integrations entries, sets SignalType to the Int1 or Int2
      /// type, keeps the name without a prefix, and passes $type as false.
      /// </summary>
      public Spectrum Integrate(bool once)
      {
         if (SignalType == SignalType.RawTimesignal)
         {
            return null;
         }

         Spectrum result = null;
         UnitType unitTypeY = UnitConverter.Instance.GetUnitType(UnitY);
         Unit integrateUnit = null;
         string formula = string.Empty;
         if (unitTypeY != null)
         {
            if (!once && unitTypeY.Integrations.Count == 2)
            {
               integrateUnit = UnitConverter.Instance.GetUnitByGuid(unitTypeY.Integrations[1].IntegratedUnit);
               formula = unitTypeY.Integrations[1].Formula;
            }
            else if (once && unitTypeY.Integrations.Count >= 1)
            {
               integrateUnit = UnitConverter.Instance.GetUnitByGuid(unitTypeY.Integrations[0].IntegratedUnit);
               formula = unitTypeY.Integrations[0].Formula;
            }

            if (integrateUnit != null)
            {
               result = new Spectrum
               {
                  AlarmStatus = AlarmStatus,
                  ConfigurationGuid = ConfigurationGuid,
                  ConfigurationAndJobName = ConfigurationAndJobName,
                  Delta = Delta,
                  SampleRate = SampleRate,
                  Guid = System.Guid.NewGuid().ToString(),
                  LowerPreAlarm = LowerPreAlarm,
                  MainAlarm = MainAlarm,
                  MeasureTime = MeasureTime,
                  PreAlarm = PreAlarm,
                  SignalType = once ? SignalType.ViewerRawSpectrumInt1 : SignalType.ViewerRawSpectrumInt2,
                  UnitX = DefaultUnits.SpectrumX,
                  UnitY = integrateUnit,
                  UnitZ = DefaultUnits.TrendX,
                  OriginalTurningFrequency = OriginalTurningFrequency,
                  CurrentTurningFrequency = CurrentTurningFrequency,
                  CharacValueName = CharacValueName,
                  AllowSaveComment = false
               };

               if (formula != null)
               {
                  formula = formula.Replace("[ToSI]", UnitY.ToSI);
                  Variables variables = new Variables
                  {
                     { "$x", new NumericOperandVector(OriginalXValues) },
                     { "$v", new NumericOperandVector(OriginalYValues) },
                     { "$type", new BooleanOperand { Value = false } }
                  };
                  NumericOperandVector calculatedResult = new FormulaParser().Calculate(formula, variables) as NumericOperandVector;
                  if (calculatedResult != null)
                  {
                     result.XValues = OriginalXValues;
                     result.YValues = calculatedResult.Values;
                     result.ZValues = OriginalZValues;
                  }
               }
            }
         }

         return result;
      }

      /// <summary>
      /// Counterpart of YValue: in Spectrogram2D, Z reads come from the base Y data.
      /// </summary>
      public override double ZValue(int index)
      {
         return CurrentDisplayType == DisplayTypes.Spectrogram2D ? base.YValue(index) : base.ZValue(index);
      }

      /// <summary>
      /// Spectrogram2D maps data Z onto the screen Y axis, using depth as the Z extent. Spectrogram3D
      /// also scales Z over depth instead of the Z data range. Every other view uses the base
      /// mapping.
      /// </summary>
      public override void ComputeScaleAndTranslation(Tripel globalMinimumValues, Tripel globalMaximumValues)
      {
         if (CurrentDisplayType == DisplayTypes.Spectrogram2D)
         {
            // Screen X follows the data X. Screen Y is scaled over a range of width depth, and the
            // screen Z scale is 0, which flattens the strip. Because MinY and MinZ are swapped
            // themselves in this view, MinZ here reads base.MinY and MinY reads base.MinZ.
            Scale = new SharpDX.Vector3(GetScaleFactor(MinX, MaxX, globalMinimumValues.X, globalMaximumValues.X, Logarithmic.X), GetScaleFactor(MinZ, MinZ + depth, globalMinimumValues.Z, globalMaximumValues.Z, Logarithmic.Z), 0.0f);
            Translation = new SharpDX.Vector3(GetTranslation(MinX, globalMinimumValues.X, globalMaximumValues.X, Logarithmic.X), GetTranslation(MinY, globalMinimumValues.Z, globalMaximumValues.Z, Logarithmic.Z), GetTranslation(MinZ, globalMinimumValues.Y, globalMaximumValues.Y, Logarithmic.Y));
         }
         else if (CurrentDisplayType == DisplayTypes.Spectrogram3D)
         {
            // Y is scaled over the amplitude range, while Z is scaled over depth starting at MinZ,
            // so each spectrum takes a slice of width depth along the Z axis.
            Scale = new SharpDX.Vector3(GetScaleFactor(MinX, MaxX, globalMinimumValues.X, globalMaximumValues.X, Logarithmic.X), GetScaleFactor(MinY, MaxY, globalMinimumValues.Y, globalMaximumValues.Y, Logarithmic.Y), GetScaleFactor(MinZ, MinZ + depth, globalMinimumValues.Z, globalMaximumValues.Z, Logarithmic.Z));
            Translation = new SharpDX.Vector3(GetTranslation(MinX, globalMinimumValues.X, globalMaximumValues.X, Logarithmic.X), GetTranslation(MinY, globalMinimumValues.Y, globalMaximumValues.Y, Logarithmic.Y), GetTranslation(MinZ, globalMinimumValues.Z, globalMaximumValues.Z, Logarithmic.Z));
         }
         else
         {
            base.ComputeScaleAndTranslation(globalMinimumValues, globalMaximumValues);
         }
      }

      /// <summary>
      /// Averages Z, which holds amplitude in Spectrogram2D, over an inclusive index range given
      /// in either order. For example, indices 3 to 5 sum three values and divide by 3.
      /// </summary>
      public override double GetAverageValue(int startIndex, int endIndex)
      {
         if (CurrentDisplayType == DisplayTypes.Spectrogram2D)
         {
            double result = 0;
            ViewerMath.SwapIfNecessary(ref startIndex, ref endIndex);
            for (int i = startIndex; i <= endIndex; i++)
            {
               result += ZValue(i);
            }
            // The count is inclusive; with equal indices the result is that single Z value.
            result /= (endIndex - startIndex) + 1;
            return result;
         }
         return base.GetAverageValue(startIndex, endIndex);
      }

      /// <summary>
      /// Output order: subharmonics, then the base cursor with the measure cursor nested inside it,
      /// then the harmonics. Harmonic i lies at baseCursorValue + delta times i. Example: base 100,
      /// delta 100 and count 3 give 200, 300 and 400, each kept only if non-zero and below MaxX.
      /// </summary>
      public override ValuesList GetHarmonics(double baseCursorValue, double measureCursorValue, double delta, int count, int neighbours, int subHarmonics, string baseFrequencyName, bool renderBase)
      {
         ValuesList result = new ValuesList { Description = Strings.ViewerHarmonicsColon };
         var subharmonics = baseCursorValue;
         if (subHarmonics > 0)
         {
            // Divisors run from subHarmonics + 1 down to 2. Example: base 100 with subHarmonics 2
            // gives 33.33, labelled with 2 and 3, then 50, labelled with 1 and 2. No range check
            // applies, and only a zero result is skipped, which happens when the base is 0.
            for (int i = subHarmonics + 1; i > 1; i--)
            {
               var current = subharmonics / i;
               if (!current.Equals(0.0))
               {
                  ValueItemAdditional cursorVals = Getvalue(current, neighbours);
                  cursorVals.CursorStyle = ViewerCursors.Harmonic;
                  cursorVals.Name = string.Format(Strings.ViewerSubHarmonicsFormat, i - 1, i);
                  result.Add(cursorVals);
               }
            }
         }
         ValueItemAdditional baseCursorVals = Getvalue(baseCursorValue, 0);
         baseCursorVals.Render = renderBase;
         baseCursorVals.RenderLine = false;
         baseCursorVals.CursorStyle = ViewerCursors.Base;
         baseCursorVals.Name = baseFrequencyName;
         result.Add(baseCursorVals);
         ValueItemAdditional cursorVals1 = Getvalue(measureCursorValue, 0);
         cursorVals1.Render = renderBase;
         cursorVals1.RenderLine = false;
         cursorVals1.CursorStyle = ViewerCursors.Measure;
         cursorVals1.Name = Strings.ViewerMeasureCursor;
         baseCursorVals.AdditionalValues.Add(cursorVals1);

         for (int i = 1; i <= count; i++)
         {
            var current = baseCursorValue + (delta * i);
            if (current.Equals(0.0) || !(current < MaxX))
            {
               continue;
            }

            ValueItemAdditional additionalHarmonics = Getvalue(current, neighbours);
            additionalHarmonics.CursorStyle = ViewerCursors.Harmonic;
            additionalHarmonics.Name = string.Format(Strings.ViewerHarmonicFormat, i);
            result.Add(additionalHarmonics);
         }
         return result;
      }

      /// <summary>
      /// First line: the X value plus its order suffix. Second line: Z in Spectrogram2D, Y
      /// otherwise. Without a coordinate system the text is empty.
      /// </summary>
      public override string CreateCursorInfo(Tripel cursor)
      {
         if (CoordinateSystem != null)
         {
            return CurrentDisplayType == DisplayTypes.Spectrogram2D
                       ? CoordinateSystem.XAxis.ScaleValueStringWithUnit(cursor.X) + GetOrderString(cursor.X) + "\n" + CoordinateSystem.ZAxis.ScaleValueStringWithUnit(cursor.Z)
                       : CoordinateSystem.XAxis.ScaleValueStringWithUnit(cursor.X) + GetOrderString(cursor.X) + "\n" + CoordinateSystem.YAxis.ScaleValueStringWithUnit(cursor.Y);
         }
         return string.Empty;
      }
      /// <summary>
      /// In Spectrogram2D the amplitude delta is labelled as a Z delta, matching GetDeltaValues.
      /// </summary>
      public override string CreateDeltaInfoNames()
      {
         return CurrentDisplayType == DisplayTypes.Spectrogram2D ? Strings.ViewerDeltaX + "\n" + Strings.ViewerDeltaZ : base.CreateDeltaInfoNames();
      }
      /// <summary>
      /// Builds a flat strip in which each line becomes a vertical edge from Y 0 to 1, coloured by
      /// texture coordinate from amplitude. The view is then marked as Spectrogram2D.
      /// </summary>
      public void PrepareVerticesSingleSpectogram2D(Logarithm logarithm, Tripel normalizeForTexture, Tripel minimum)
      {
         List<OwnStructs.PositionTextured> data = new List<OwnStructs.PositionTextured>();
         Tripel normalizeFactors = GetNormalizeFactors(logarithm);
         for (int i = 0; i < Count; i++)
         {
            // Both vertices of a pair share X and the texture coordinate, so each line becomes a
            // vertical edge of one colour and the triangle strip blends between neighbouring
            // lines. YValue runs before the display type is set at the end, so it follows the view
            // in effect when this method is called.
            data.Add(new OwnStructs.PositionTextured(new SharpDX.Vector3(MakeValue(XValue(i), MinX, logarithm.X, normalizeFactors.X), 0, 0), 0, TexturePosFromIndex(YValue(i), normalizeForTexture.Y, minimum.Y)));
            data.Add(new OwnStructs.PositionTextured(new SharpDX.Vector3(MakeValue(XValue(i), MinX, logarithm.X, normalizeFactors.X), 1, 0), 0, TexturePosFromIndex(YValue(i), normalizeForTexture.Y, minimum.Y)));
         }
         // The new primitive is appended to the existing list; nothing is cleaned up here.
         TexturedPrimitive primitive = new TexturedPrimitive(PrimitiveTopology.TriangleStrip, DX.Instance.CreateVertexBuffer(data), 0, data.Count);
         Primitives.Add(primitive);
         CurrentDisplayType = DisplayTypes.Spectrogram2D;
      }
      /// <summary>
      /// The range minimum and maximum come from GetMinMaxInRange. Only the amplitude component is
      /// formatted: Z in Spectrogram2D, Y otherwise, each through the axis of that name.
      /// </summary>
      public override void GetMinMaxValues(Tripel baseCursor, Tripel measureCursor, out string minimum, out string maximum)
      {
         GetMinMaxInRange(baseCursor, measureCursor, out Tripel minimumInRange, out Tripel maximumInRange);
         if (CurrentDisplayType == DisplayTypes.Spectrogram2D)
         {
            minimum = CoordinateSystem.ZAxis.ScaleValueStringWithUnit(minimumInRange.Z);
            maximum = CoordinateSystem.ZAxis.ScaleValueStringWithUnit(maximumInRange.Z);
         }
         else
         {
            minimum = CoordinateSystem.YAxis.ScaleValueStringWithUnit(minimumInRange.Y);
            maximum = CoordinateSystem.YAxis.ScaleValueStringWithUnit(maximumInRange.Y);
         }
      }
      public override void GetDeltaValues(Tripel baseCursor, Tripel measureCursor, out string deltaX, out string deltaY)
      {
         // Delta is taken as an absolute value per axis. In Spectrogram2D the amplitude delta is
         // read from Z.
         var delta = Tripel.Abs(baseCursor - measureCursor);
         // The X delta gets the order suffix too. Example: a 50 Hz delta with a 25 Hz turning
         // frequency reads " (2.000 x)".
         deltaX = CoordinateSystem.XAxis.ScaleValueStringWithUnit(delta.X) + GetOrderString(delta.X);
         deltaY = CurrentDisplayType == DisplayTypes.Spectrogram2D ? CoordinateSystem.ZAxis.ScaleValueStringWithUnit(delta.Z) : CoordinateSystem.YAxis.ScaleValueStringWithUnit(delta.Y);

      }
      /// <summary>
      /// Bearings are matched by Identifier, not by dictionary key. The first pass collects the
      /// identifiers already in FrequencyRoots. The second pass adds a clone of each cached bearing
      /// that is missing, marked as foreign and given the current turning frequency. A clone that
      /// is not a Bearings is skipped.
      /// </summary>
      public void AddForeignBearings(Dictionary<Guid, Bearings> bearingsCache, bool asOrders)
      {
         List<Guid> ids = new List<Guid>();
         for (int i = 0; i < FrequencyRoots.Count; i++)
         {
            if (FrequencyRoots[i] is Bearings bearing && !ids.Contains(bearing.Identifier))
            {
               ids.Add(bearing.Identifier);
            }
         }
         foreach (KeyValuePair<Guid, Bearings> bearingPair in bearingsCache)
         {
            if (!ids.Contains(bearingPair.Value.Identifier))
            {
               if (bearingPair.Value.Clone(asOrders) is Bearings clone)
               {
                  clone.IsForeign = true;
                  clone.SetTurningFrequency(CurrentTurningFrequency);
                  FrequencyRoots.Add(clone);
               }
            }
         }
      }
      /// <summary>
      /// Runs backwards so that a removal does not shift entries that are still to be visited.
      /// Foreign clones added by AddForeignBearings are removed here as long as they are not in the
      /// configuration.
      /// </summary>
      public void RemoveNonConfigBearings()
      {
         for (int i = FrequencyRoots.Count - 1; i >= 0; i--)
         {
            if (FrequencyRoots[i] is Bearings bearing && !bearing.IsInConfiguration)
            {
               FrequencyRoots.Remove(bearing);
            }
         }
      }
      /// <summary>
      /// Shows only the primitive whose key is the same object as key and hides all others. A null
      /// or unknown key hides every condition analyzer primitive.
      /// </summary>
      public void SetConditionanalyzerPrimitivesVisible(object key)
      {
         foreach (var item in conditionAnalyzerPrimitives)
         {
            item.Value.Visible = item.Key == key;
         }
      }
      /// <summary>
      /// Old primitives are released first. The Spectrogram2D and Spectrogram3D views only record the
      /// display type here, because their vertices are built by the dedicated methods that need the
      /// neighbouring spectrum.
      /// </summary>
      public override void PrepareVertices(DisplayTypes displayType, Logarithm logarithm, Tripel globalMinimum)
      {
         CleanupPrimitives();
         CurrentDisplayType = displayType;
         switch (displayType)
         {
            case DisplayTypes.Waterfall:
               // The waterfall builds its own vertices and adds no condition analyzer lines. The
               // default path runs this class's PrepareVerticesDefault, which adds them.
               PrepareVerticesWaterfall(logarithm);
               break;
            case DisplayTypes.Spectrogram2D:
               break;
            case DisplayTypes.Spectrogram3D:
               break;
            default:
               PrepareVerticesDefault(displayType, logarithm, globalMinimum);
               break;
         }
      }
      /// <summary>
      /// Records the view only; the vertices come from the overload that takes the next spectrum,
      /// or from SolidSpectrumVerticesSpectogram2D.
      /// </summary>
      public void PrepareVerticesSpectogram2D()
      {
         CurrentDisplayType = DisplayTypes.Spectrogram2D;
      }
      /// <summary>
      /// The condition analyzer lines are drawn after the base signal, and nothing extra is drawn
      /// when there are none.
      /// </summary>
      public override void Render(bool grayScale)
      {
         base.Render(grayScale);
         if (conditionAnalyzerPrimitives.Count == 0)
         {
            return;
         }

         if (CoordinateSystem != null)
         {
            // Only X takes this spectrum's own scale. Y and Z keep the coordinate system's data
            // scale, so the 0 to 1 Y range of the line vertices spans the plot height. The
            // translation adds this spectrum's translation multiplied by the data scale, component
            // by component.
            var scale = CoordinateSystem.GetDataScaleVector();
            scale.X *= Scale.X;
            SharpDX.Vector3 translation = CoordinateSystem.GetDataTranslationVector();
            translation += Translation.MultiplyComponents(CoordinateSystem.GetDataScaleVector());
            DX.Instance.SetWorldMatrix(SharpDX.Matrix.Scaling(scale), SharpDX.Matrix.Translation(translation));
            // Clipping is enabled before the lines are drawn, so that lines lying outside the
            // plotted area are clipped.
            CoordinateSystem.EnableClipping();
            foreach (var primitive in conditionAnalyzerPrimitives.Values)
            {
               DX.Instance.RenderPrimitives(primitive, grayScale);
            }
         }
      }

      /// <summary>
      /// The vertex buffers of the condition analyzer primitives are disposed and the dictionary is
      /// emptied, so a following PrepareNewConditionAnalyzerPrimitives can add the same key objects
      /// again without a duplicate-key exception.
      /// </summary>
      public override void CleanupPrimitives()
      {
         base.CleanupPrimitives();
         if (conditionAnalyzerPrimitives != null)
         {
            foreach (var primitive in conditionAnalyzerPrimitives)
            {
               primitive.Value.Binding.Buffer?.Dispose();
            }
            conditionAnalyzerPrimitives.Clear();
         }
      }
      public void SetConditionanalyzerPrimitivesVisible(object key, bool visible)
      {
         if (conditionAnalyzerPrimitives.ContainsKey(key))
         {
            conditionAnalyzerPrimitives[key].Visible = visible;
         }
      }

      /// <summary>
      /// Order matters: the cleanup first releases the old buffers and empties the dictionary, the
      /// base then builds the signal vertices, and only then are the condition analyzer primitives
      /// rebuilt. Reversing the last two steps would lose the new lines to the cleanup.
      /// </summary>
      internal override void PrepareVerticesDefault(DisplayTypes displayType, Logarithm logarithm, Tripel globalMinimum)
      {
         CleanupPrimitives();
         base.PrepareVerticesDefault(displayType, logarithm, globalMinimum);
         PrepareNewConditionAnalyzerPrimitives(logarithm, globalMinimum);
      }
      /// <summary>
      /// Builds a strip between this spectrum at Y 0 and the next spectrum at Y 1. Each vertex is
      /// coloured by its own spectrum's amplitude, and all Z values are 0. The next spectrum gets
      /// this spectrum's normalize factors and a Tripel of this spectrum's minima. The display type
      /// is not set here.
      /// </summary>
      internal void PrepareVerticesSpectogram2D(Spectrum nextSpectrum, Logarithm logarithm, Tripel normalizeForTexture, Tripel minimum)
      {
         Logarithmic = logarithm;
         Tripel normalizeFactors = GetNormalizeFactors(logarithm);
         Tripel nextNormalizeFactors = new Tripel(MinX, MinY, MinZ);

         List<OwnStructs.PositionTextured> vertices = new List<OwnStructs.PositionTextured>();

         for (int i = 0; i < Count; i++)
         {
            // Only X is kept from the computed vector; Y and Z are fixed to place the vertex on
            // the strip.
            SharpDX.Vector3 newVertex = VectorFromIndex(YValues, i, logarithm, normalizeFactors);
            newVertex.Y = 0;
            newVertex.Z = 0;
            vertices.Add(new OwnStructs.PositionTextured(newVertex, 0, TexturePosFromIndex(YValue(i), normalizeForTexture.Y, minimum.Y)));
            newVertex = nextSpectrum.VectorFromIndex(i, logarithm, normalizeFactors, nextNormalizeFactors);
            newVertex.Y = 1;
            newVertex.Z = 0;
            vertices.Add(new OwnStructs.PositionTextured(newVertex, 0, TexturePosFromIndex(nextSpectrum.YValue(i), normalizeForTexture.Y, minimum.Y)));
         }

         TexturedPrimitive primitive = new(PrimitiveTopology.TriangleStrip, DX.Instance.CreateVertexBuffer(vertices), 0, vertices.Count);
         Primitives.Add(primitive);
      }
      /// <summary>
      /// For a spectrum drawn alone in 3D. Two strips rise from baseline vertices at Z 1 and Z -1
      /// to the amplitude curve at Z 0, which forms a ridge centred on the spectrum. Baseline
      /// vertices use the texture colour of MinY.
      /// </summary>
      internal void SolidSpectrumVerticesSpectogram3D(Logarithm logarithm, Tripel normalizeForTexture, Tripel minimum)
      {
         Logarithmic = logarithm;
         List<OwnStructs.PositionTextured> vertices = new List<OwnStructs.PositionTextured>();
         CurrentDisplayType = DisplayTypes.Spectrogram3D;
         Tripel normalizeFactors = GetNormalizeFactors(logarithm);
         for (int i = 0; i < Count; i++)
         {
            SharpDX.Vector3 newVertex = VectorFromIndex(MinY, i, logarithm, normalizeFactors);
            newVertex.Z = 1;
            vertices.Add(new OwnStructs.PositionTextured(newVertex, 0, TexturePosFromIndex(MinY, normalizeForTexture.Y, minimum.Y)));
            newVertex = VectorFromIndex(YValues, i, logarithm, normalizeFactors);
            newVertex.Z = 0;
            vertices.Add(new OwnStructs.PositionTextured(newVertex, 0, TexturePosFromIndex(YValue(i), normalizeForTexture.Y, minimum.Y)));
         }
         TexturedPrimitive primitive = new(PrimitiveTopology.TriangleStrip, DX.Instance.CreateVertexBuffer(vertices), 0, vertices.Count);
         Primitives.Add(primitive);
         // The list is emptied so it can hold the second strip; the first primitive already has
         // its own buffer.
         vertices.Clear();
         for (int i = 0; i < Count; i++)
         {
            SharpDX.Vector3 newVertex = VectorFromIndex(MinY, i, logarithm, normalizeFactors);
            newVertex.Z = -1;
            vertices.Add(new OwnStructs.PositionTextured(newVertex, 0, TexturePosFromIndex(MinY, normalizeForTexture.Y, minimum.Y)));
            newVertex = VectorFromIndex(YValues, i, logarithm, normalizeFactors);
            newVertex.Z = 0;
            vertices.Add(new OwnStructs.PositionTextured(newVertex, 0, TexturePosFromIndex(YValue(i), normalizeForTexture.Y, minimum.Y)));
         }
         primitive = new TexturedPrimitive(PrimitiveTopology.TriangleStrip, DX.Instance.CreateVertexBuffer(vertices), 0, vertices.Count);
         Primitives.Add(primitive);
      }

      /// <summary>
      /// For a spectrum drawn alone in 2D. Each line becomes a vertical edge from Y -1 to 1, and
      /// both vertices get the colour of that line's amplitude. The display type is not set here.
      /// </summary>
      internal void SolidSpectrumVerticesSpectogram2D(Logarithm logarithm, Tripel normalizeForTexture, Tripel minimum)
      {
         Logarithmic = logarithm;
         Tripel normalizeFactors = GetNormalizeFactors(logarithm);
         Tripel nextNormalizeFactors = new Tripel(MinX, MinY, MinZ);

         List<OwnStructs.PositionTextured> vertices = new List<OwnStructs.PositionTextured>();

         for (int i = 0; i < Count; i++)
         {
            SharpDX.Vector3 newVertex = VectorFromIndex(YValues, i, logarithm, normalizeFactors);
            newVertex.Y = -1;
            newVertex.Z = 0;
            vertices.Add(new OwnStructs.PositionTextured(newVertex, 0, TexturePosFromIndex(YValue(i), normalizeForTexture.Y, minimum.Y)));
            newVertex = VectorFromIndex(i, logarithm, normalizeFactors, nextNormalizeFactors);
            newVertex.Y = 1;
            newVertex.Z = 0;
            vertices.Add(new OwnStructs.PositionTextured(newVertex, 0, TexturePosFromIndex(YValue(i), normalizeForTexture.Y, minimum.Y)));
         }

         TexturedPrimitive primitive = new(PrimitiveTopology.TriangleStrip, DX.Instance.CreateVertexBuffer(vertices), 0, vertices.Count);
         Primitives.Add(primitive);
      }
      /// <summary>
      /// Builds a surface between this spectrum at Z 0 and the next spectrum at Z 1, with the
      /// amplitude kept in Y. Colours come from each spectrum's own amplitude. This is the only
      /// method with a next spectrum that also sets the display type.
      /// </summary>
      internal void PrepareVerticesSpectogram3D(Spectrum nextSpectrum, Logarithm logarithm, Tripel normalizeTexture, Tripel minimum)
      {
         Logarithmic = logarithm;
         CurrentDisplayType = DisplayTypes.Spectrogram3D;
         Tripel normalizeFactors = GetNormalizeFactors(logarithm);
         Tripel nextNormalizeFactors = new Tripel(MinX, MinY, MinZ);

         List<OwnStructs.PositionTextured> vertices = new List<OwnStructs.PositionTextured>();

         for (int i = 0; i < Count; i++)
         {
            SharpDX.Vector3 newVertex = VectorFromIndex(YValues, i, logarithm, normalizeFactors);
            newVertex.Z = 0;
            vertices.Add(new OwnStructs.PositionTextured(newVertex, 0, TexturePosFromIndex(YValue(i), normalizeTexture.Y, minimum.Y)));
            newVertex = nextSpectrum.VectorFromIndex(i, logarithm, normalizeFactors, nextNormalizeFactors);
            newVertex.Z = 1;
            vertices.Add(new OwnStructs.PositionTextured(newVertex, 0, TexturePosFromIndex(nextSpectrum.YValue(i), normalizeTexture.Y, minimum.Y)));
         }

         TexturedPrimitive primitive = new TexturedPrimitive(PrimitiveTopology.TriangleStrip, DX.Instance.CreateVertexBuffer(vertices), 0, vertices.Count);
         Primitives.Add(primitive);
      }

      /// <summary>
      /// The first strip fills from the amplitude value 0 up to each line's amplitude in the signal
      /// colour picked by ColorIndex. The second strip is a black line along the amplitude curve. Z
      /// comes from ZValue for each line, so each spectrum sits at its own depth.
      /// </summary>
      internal void PrepareVerticesWaterfall(Logarithm logarithm)
      {
         Logarithmic = logarithm;
         List<PositionColored> vertices = new();
         Tripel normalizeFactors = GetNormalizeFactors(logarithm);
         for (int i = 0; i < Count; i++)
         {
            // The baseline goes through MakeValue with 0, so it uses the same minimum, logarithm
            // and normalization as the amplitude vertex it pairs with.
            vertices.Add(new PositionColored(MakeValue(XValues[i], MinX, logarithm.X, normalizeFactors.X), MakeValue(0, MinY, logarithm.Y, normalizeFactors.Y), MakeValue(ZValue(i), MinZ, logarithm.Z, normalizeFactors.Z), ViewerOptions.Instance.SignalsOptions.SignalColors[ColorIndex]));
            vertices.Add(new PositionColored(MakeValue(XValues[i], MinX, logarithm.X, normalizeFactors.X), MakeValue(YValues[i], MinY, logarithm.Y, normalizeFactors.Y), MakeValue(ZValue(i), MinZ, logarithm.Z, normalizeFactors.Z), ViewerOptions.Instance.SignalsOptions.SignalColors[ColorIndex]));
         }
         ColoredPrimitive primitive = new(PrimitiveTopology.TriangleStrip, DX.Instance.CreateVertexBuffer(vertices), 0, vertices.Count);
         Primitives.Add(primitive);
         vertices.Clear();
         for (int i = 0; i < Count; i++)
         {
            vertices.Add(new PositionColored(MakeValue(XValues[i], MinX, logarithm.X, normalizeFactors.X), MakeValue(YValues[i], MinY, logarithm.Y, normalizeFactors.Y), MakeValue(ZValue(i), MinZ, logarithm.Z, normalizeFactors.Z), Color.Black));
         }
         primitive = new ColoredPrimitive(PrimitiveTopology.LineStrip, DX.Instance.CreateVertexBuffer(vertices), 0, vertices.Count);
         Primitives.Add(primitive);
      }
      protected override List<OwnStructs.SignalInformation> GetInformation()
      {
         List<OwnStructs.SignalInformation> userLabels = base.GetInformation();
         // The value shown under the low-pass label is SampleRate / 2.56, and the line count is
         // Count * 2 / 2.56. Example: SampleRate 2560 and Count 1024 give 1000 and 800.
         double highPassValue = SampleRate / 2.56;
         double numberOfSpektralLines = Count * 2 / 2.56;

         string sampleRateIndex = ScaleHelper.AutoScale(SampleRate, DefaultUnits.SpectrumX) + " / " + Strings.ViewerDeltaF + " = " + ScaleHelper.AutoScale(Delta, DefaultUnits.SpectrumX);
         userLabels.Add(new OwnStructs.SignalInformation(Strings.ViewerSampleRate, sampleRateIndex));
         userLabels.Add(new OwnStructs.SignalInformation(Strings.ViewerSamplesCountColon, Count.ToString(ResourceHelperBase.Culture)));
         userLabels.Add(new OwnStructs.SignalInformation(Strings.ViewerLowPass, ScaleHelper.AutoScale(highPassValue, DefaultUnits.SpectrumX)));
         userLabels.Add(new OwnStructs.SignalInformation(Strings.ViewerNumberSpektralLines, numberOfSpektralLines.ToString(ResourceHelperBase.Culture)));
         return userLabels;
      }

      /// <summary>
      /// The result is placed on Z for Spectrogram2D and on Y otherwise, with the unused axes set
      /// to NaN.
      /// </summary>
      protected override void CalculateAverage(Tripel start, Tripel end, ValuesList result)
      {
         if (CurrentDisplayType == DisplayTypes.Spectrogram2D)
         {
            Tripel meanValue = new Tripel(double.NaN, double.NaN, GetAverageValue(start.X, end.X));
            ValueItemAdditional meanItem = new ValueItemAdditional
            {
               Value = meanValue,
               Render = false,
               CursorStyle = ViewerCursors.Measure,
               Name = Strings.ViewerAverageValue
            };
            result.Add(meanItem);
            // The RMS value comes from GetRmsValue, which reads the Y data directly, with
            // removeDcOffset passed as false.
            Tripel rmsValue = new Tripel(double.NaN, double.NaN, GetRmsValue(start.X, end.X, false));
            ValueItemAdditional rmsItem = new ValueItemAdditional { Value = rmsValue, Render = false, CursorStyle = ViewerCursors.Measure, Name = Strings.ViewerRms };
            result.Add(rmsItem);
         }
         else
         {
            Tripel meanValue = new Tripel(double.NaN, GetAverageValue(start.X, end.X), double.NaN);
            ValueItemAdditional meanItem = new ValueItemAdditional
            {
               Value = meanValue,
               Render = false,
               CursorStyle = ViewerCursors.Measure,
               Name = Strings.ViewerAverageValue
            };
            result.Add(meanItem);
            Tripel rmsValue = new Tripel(double.NaN, GetRmsValue(start.X, end.X, false), double.NaN);
            ValueItemAdditional rmsItem = new ValueItemAdditional { Value = rmsValue, Render = false, CursorStyle = ViewerCursors.Measure, Name = Strings.ViewerRms };
            result.Add(rmsItem);
         }
      }

      /// <summary>
      /// The Z of the first point sets the depth of all root markers. The null-conditional access
      /// skips the call when FrequencyRoots is null.
      /// </summary>
      private void PrepareFrequencyRoots(Logarithm logarithm, Tripel normalize, Tripel minimum)
      {
         FrequencyRoots?.PrepareVectors(normalize, logarithm, minimum, ZValue(0));
      }
      /// <summary>
      /// The base entry is drawn together with its line. Harmonic i lies at (i + 1) times the base
      /// and is skipped when it is 0 or not below MaxX. Example: base 1000, count 2 and MaxX 2500
      /// keep 2000 as harmonic 1 and skip 3000.
      /// </summary>
      private ValuesList GetHarmonicsForGearMesh(double baseCursorValue, int count, int neighbours)
      {
         var baseFrequencyCursor = baseCursorValue;
         ValuesList result = new ValuesList { Description = Strings.ViewerHarmonicsColon };
         ValueItemAdditional baseCursorVals = Getvalue(baseCursorValue, neighbours);
         baseCursorVals.Render = true;

         baseCursorVals.RenderLine = true;
         baseCursorVals.CursorStyle = ViewerCursors.Harmonic;
         baseCursorVals.Name = Strings.ViewerBaseFrequency;
         result.Add(baseCursorVals);

         for (int i = 1; i < count + 1; i++)
         {
            var current = baseCursorValue + (baseFrequencyCursor * i);
            if (current.Equals(0.0) || !(current < MaxX))
            {
               continue;
            }

            ValueItemAdditional additionalHarmonics = Getvalue(current, neighbours);
            additionalHarmonics.CursorStyle = ViewerCursors.Harmonic;
            additionalHarmonics.Name = string.Format(Strings.ViewerHarmonicFormat, i);
            result.Add(additionalHarmonics);
         }

         return result;
      }
      /// <summary>
      /// Returns " (n.nnn x)", the value divided by the turning frequency, but only when the X axis
      /// is not already in order units and the turning frequency is non-zero. Example: 75 Hz with
      /// 25 Hz gives " (3.000 x)".
      /// </summary>
      private string GetOrderString(double value)
      {
         string orderString = string.Empty;
         if (CoordinateSystem.XAxis.CurrentUnit != DefaultUnits.OrderSpectrumX)
         {
            if (CurrentTurningFrequency != null && CurrentTurningFrequency.Value != 0)
            {
               orderString = string.Format(" ({0:0.000} x)", value / (double)CurrentTurningFrequency);
            }
         }

         return orderString;

      }

      /// <summary>
      /// Builds the label as text, frequency in Hz with three decimals, and the order suffix when
      /// the turning frequency is non-zero. Example: "BPFI: 123.456 Hz (4.938 x)" at 25 Hz. Key
      /// links the button to the primitive stored under the same object.
      /// </summary>
      private TextButton CreateButton(string text, object key, Spectrum spectrum, double baseFrequency)
      {
         string textValue = text + ": " + baseFrequency.ToString("0.000") + " " + Strings.ViewerHz;
         if (CurrentTurningFrequency != null)
         {
            if (CurrentTurningFrequency.Value != 0)
            {
               textValue += string.Format(" ({0:0.000} x)", baseFrequency / CurrentTurningFrequency);
            }
         }
         return new TextButton
         {
            Key = key,
            Spectrum = spectrum,
            CoordinateSystem = spectrum.CoordinateSystem,
            Size = new SharpDX.Vector2(150, 20),
            Text = textValue,
            BaseFrequency = baseFrequency
         };
      }
      /// <summary>
      /// Each bearing result can contribute up to four line sets. Each non-null index list gets its
      /// own primitive keyed by that list, even when the list is empty, whereas buttons are made
      /// only for non-empty lists.
      /// </summary>
      private void PrepareNewBearingVertices(Logarithm logarithm, Tripel globalMinimum, Tripel normalize)
      {
         if (ConditonAnalyserResult?.CaBearingResults != null)
         {
            foreach (CaBearingResultsItem caBearingResultsItem in ConditonAnalyserResult.CaBearingResults)
            {
               if (caBearingResultsItem.rawIdxBpfi != null)
               {
                  PrepareCaLinesVertices(caBearingResultsItem.rawIdxBpfi, logarithm, globalMinimum, normalize);
               }
               if (caBearingResultsItem.rawIdxBpfo != null)
               {
                  PrepareCaLinesVertices(caBearingResultsItem.rawIdxBpfo, logarithm, globalMinimum, normalize);
               }
               if (caBearingResultsItem.rawIdxBsf != null)
               {
                  PrepareCaLinesVertices(caBearingResultsItem.rawIdxBsf, logarithm, globalMinimum, normalize);
               }
               if (caBearingResultsItem.rawIdxFtf != null)
               {
                  PrepareCaLinesVertices(caBearingResultsItem.rawIdxFtf, logarithm, globalMinimum, normalize);
               }
            }
         }
      }
      private void PrepareCaLinesVertices(List<double> lines, Logarithm logarithm, Tripel globalMinimum, Tripel normalize)
      {
         List<OwnStructs.PositionVertex> vertices = new List<OwnStructs.PositionVertex>();
         foreach (var item in lines)
         {
            if (item < Count)
            {
               var line = (int)Math.Abs(item);
               var x = MakeValue(XValue(line), globalMinimum.X, logarithm.X, normalize.X);
               var z = MakeValue(ZValue(line), globalMinimum.Z, logarithm.Z, normalize.Z);
               vertices.Add(new OwnStructs.PositionVertex(x, 0, z));
               vertices.Add(new OwnStructs.PositionVertex(x, 1, z));
            }
         }
         var binding = DX.Instance.CreateVertexBuffer(vertices);
         conditionAnalyzerPrimitives.Add(lines, new MonochromePrimitive(PrimitiveTopology.LineList, binding, 0, vertices.Count, Color.Orange) { Visible = false });
      }
      /// <summary>
      /// One hidden primitive per harmonic, keyed by its HarmonicsItem. It holds a dark orange line
      /// at the harmonic and orange sideband pairs around it. Primitives are built for every
      /// harmonic, while buttons are made only for harmonics that have sidebands.
      /// </summary>
      private void PrepareStandardHsbVertices(Logarithm logarithm, Tripel globalMinimum, Tripel normalize, List<HsbResultsItem> hsbResults)
      {
         if (hsbResults != null)
         {
            foreach (HsbResultsItem hsbResultsItem in hsbResults)
            {
               if (hsbResultsItem.harmonics != null)
               {
                  foreach (HarmonicsItem harmonicsItem in hsbResultsItem.harmonics)
                  {
                     List<PositionColored> vertices = new List<PositionColored>();
                     // The harmonic frequency may fall between lines, so Interpolate supplies its
                     // X and Z; Y is fixed to span 0 to 1.
                     var hsbTripel = Interpolate(harmonicsItem.harmonicFrequency);
                     var x = MakeValue(hsbTripel.X, globalMinimum.X, logarithm.X, normalize.X);
                     var z = MakeValue(hsbTripel.Z, globalMinimum.Z, logarithm.Z, normalize.Z);
                     vertices.Add(new PositionColored(x, 0, z, Color.DarkOrange));
                     vertices.Add(new PositionColored(x, 1, z, Color.DarkOrange));
                     if (harmonicsItem.sidebandFrequencies != null)
                     {
                        AddSidebands(logarithm, globalMinimum, normalize, harmonicsItem.sidebandFrequencies, hsbTripel.X, vertices);
                     }
                     var binding = DX.Instance.CreateVertexBuffer(vertices);
                     conditionAnalyzerPrimitives.Add(harmonicsItem, new ColoredPrimitive(PrimitiveTopology.LineList, binding, 0, vertices.Count) { Visible = false });
                  }
               }
            }
         }
      }
      /// <summary>
      /// Expert HSB results take priority: standard hsbResults produce buttons only when
      /// CaHsbResults is null. Bearing buttons are added on top in either case. The button
      /// frequency is harmonic[0] for expert items, the harmonic frequency for standard items, and
      /// the X of the first line index for bearings.
      /// </summary>
      private void BuildNewAnalysisResultButtons()
      {
         if (ConditonAnalyserResult?.CaHsbResults != null)
         {
            foreach (CaHsbResultsItem hsbResultsItem in ConditonAnalyserResult.CaHsbResults)
            {
               AnalysisResultButtons.Add(CreateButton("HSB", hsbResultsItem, this, hsbResultsItem.harmonic[0]));
            }
         }
         else if (ConditonAnalyserResult?.hsbResults != null)
         {
            foreach (HsbResultsItem hsbResultsItem in ConditonAnalyserResult.hsbResults)
            {
               if (hsbResultsItem.harmonics != null)
               {
                  foreach (HarmonicsItem harmonicsItem in hsbResultsItem.harmonics)
                  {
                     if (harmonicsItem.sidebandFrequencies != null)
                     {
                        AnalysisResultButtons.Add(CreateButton("HSB", harmonicsItem, this, harmonicsItem.harmonicFrequency));
                     }
                  }
               }
            }
         }
         if (ConditonAnalyserResult?.CaBearingResults != null)
         {
            foreach (CaBearingResultsItem caBearingResultsItem in ConditonAnalyserResult.CaBearingResults)
            {
               if (caBearingResultsItem.rawIdxBpfi?.Count > 0)
               {
                  AnalysisResultButtons.Add(CreateButton("BPFI", caBearingResultsItem.rawIdxBpfi, this, XValue((int)Math.Abs(caBearingResultsItem.rawIdxBpfi[0]))));
               }
               if (caBearingResultsItem.rawIdxBpfo?.Count > 0)
               {
                  AnalysisResultButtons.Add(CreateButton("BPFO", caBearingResultsItem.rawIdxBpfo, this, XValue((int)Math.Abs(caBearingResultsItem.rawIdxBpfo[0]))));
               }
               if (caBearingResultsItem.rawIdxBsf?.Count > 0)
               {
                  AnalysisResultButtons.Add(CreateButton("BSF", caBearingResultsItem.rawIdxBsf, this, XValue((int)Math.Abs(caBearingResultsItem.rawIdxBsf[0]))));
               }
               if (caBearingResultsItem.rawIdxFtf?.Count > 0)
               {
                  AnalysisResultButtons.Add(CreateButton("FTF", caBearingResultsItem.rawIdxFtf, this, XValue((int)Math.Abs(caBearingResultsItem.rawIdxFtf[0]))));
               }
            }
         }
      }
      /// <summary>
      /// Uses the same priority between expert and standard HSB results as
      /// BuildNewAnalysisResultButtons, so every button key has a matching primitive. The normalize
      /// factors are this spectrum's own.
      /// </summary>
      private void PrepareNewConditionAnalyzerPrimitives(Logarithm logarithm, Tripel globalMinimum)
      {
         if (ConditonAnalyserResult != null)
         {
            Tripel normalize = GetNormalizeFactors(logarithm);
            PrepareNewBearingVertices(logarithm, globalMinimum, normalize);
            if (ConditonAnalyserResult.CaHsbResults != null)
            {
               PrepareExpertHsbVertices(logarithm, globalMinimum, normalize, ConditonAnalyserResult.CaHsbResults);
            }
            else if (ConditonAnalyserResult.hsbResults != null)
            {
               PrepareStandardHsbVertices(logarithm, globalMinimum, normalize, ConditonAnalyserResult.hsbResults);
            }
         }
      }
      /// <summary>
      /// One hidden primitive per result item with non-null hindices, keyed by the item. It
      /// collects every harmonic line whose index is below Count, together with the sidebands from
      /// both sideband lists around each harmonic.
      /// </summary>
      private void PrepareExpertHsbVertices(Logarithm logarithm, Tripel globalMinimum, Tripel normalize, List<CaHsbResultsItem> hsbResults)
      {
         if (hsbResults != null)
         {
            foreach (CaHsbResultsItem hsbResultsItem in hsbResults)
            {
               List<PositionColored> vertices = new List<PositionColored>();
               if (hsbResultsItem.hindices != null)
               {
                  foreach (double hindice in hsbResultsItem.hindices)
                  {
                     var hsbIndex = (int)Math.Abs(hindice);
                     if (hsbIndex < Count)
                     {
                        var x = MakeValue(XValue(hsbIndex), globalMinimum.X, logarithm.X, normalize.X);
                        var z = MakeValue(ZValue(hsbIndex), globalMinimum.Z, logarithm.Z, normalize.Z);
                        vertices.Add(new PositionColored(x, 0, z, Color.DarkOrange));
                        vertices.Add(new PositionColored(x, 1, z, Color.DarkOrange));
                        if (hsbResultsItem.sideband1 != null)
                        {
                           AddSidebands(logarithm, globalMinimum, normalize, hsbResultsItem.sideband1, XValue(hsbIndex), vertices);
                        }
                        if (hsbResultsItem.sideband2 != null)
                        {
                           AddSidebands(logarithm, globalMinimum, normalize, hsbResultsItem.sideband2, XValue(hsbIndex), vertices);
                        }
                     }
                  }
                  var binding = DX.Instance.CreateVertexBuffer(vertices);
                  conditionAnalyzerPrimitives.Add(hsbResultsItem, new ColoredPrimitive(PrimitiveTopology.LineList, binding, 0, vertices.Count) { Visible = false });
               }
            }
         }
      }
      /// <summary>
      /// Zero offsets are skipped, since both of their lines would lie on the harmonic itself.
      /// </summary>
      private void AddSidebands(Logarithm logarithm, Tripel globalMinimum, Tripel normalize, List<double> hsbanalysiset, double x, List<PositionColored> list)
      {
         foreach (var item in hsbanalysiset)
         {
            if (item != 0)
            {
               AddSidebandVertices(logarithm, globalMinimum, normalize, x, item, list);
            }
         }
      }
      private void AddSidebandVertices(Logarithm logarithm, Tripel globalMinimum, Tripel normalize, double x, double line, List<PositionColored> list)
      {
         Tripel insertedHsb = Interpolate(x - line);
         var sxl = MakeValue(insertedHsb.X, globalMinimum.X, logarithm.X, normalize.X);
         var sz = MakeValue(insertedHsb.Z, globalMinimum.Z, logarithm.Z, normalize.Z);
         list.Add(new PositionColored(sxl, 0, sz, Color.Orange));
         list.Add(new PositionColored(sxl, 1, sz, Color.Orange));
         insertedHsb = Interpolate(x + line);
         sxl = MakeValue(insertedHsb.X, globalMinimum.X, logarithm.X, normalize.X);
         sz = MakeValue(insertedHsb.Z, globalMinimum.Z, logarithm.Z, normalize.Z);
         list.Add(new PositionColored(sxl, 0, sz, Color.Orange));
         list.Add(new PositionColored(sxl, 1, sz, Color.Orange));
      }
   }
}
