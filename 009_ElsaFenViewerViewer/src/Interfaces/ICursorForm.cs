using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Basics.Interfaces.Viewer;
using ElsaFen.LibInternal.Tools.UnitConverter.Helpers.Definitions;
using ElsaFen.Viewer.Viewer.Delegates;
using ElsaFen.Viewer.Viewer.Options;

namespace ElsaFen.Viewer.Viewer.Interfaces
{
    /// <summary>
    /// The cursor window: shows the cursor values and the options of the cursor functions.
    /// </summary>
    public interface ICursorForm : IToolWindowForm
    {
        bool Retracted { get; set; }

        event DoubleValueEdited BaseCursorXValueEdited;

        event DoubleValueEdited MeasureCursorXValueEdited;

        event StateChanged SynchronousFunctionsChanged;

        event CursorFunctionOptionsChanged HarmonicsOptionsChanged;

        event CursorFunctionOptionsChanged SidebandOptionsChanged;

        event CursorFunctionOptionsChanged HarmonicsWithSidebandOptionsChanged;

        event CursorFunctionChanged CursorFunctionChanged;

        event StateChanged CalculateAverageValuesChanged;

        event CursorFunctionOptionsChanged GearMeshOptionsChanged;

        event CursorFunctionOptionsChanged SpeedOptionsChanged;

        event StateChanged DrawLinesChanged;

        event CursorFunctionOptionsSaved CursorFunctionOptionsSaved;

        void SetOrbitMode(bool value);

        /// <summary>
        /// The RTF text of the values of each cursor function's tab.
        /// </summary>
        void FillBasic(string rtfString);

        void FillGearMesh(string rtfString);

        void FillHarmonics(string rtfString);

        void FillHarmonicsWithSidebands(string rtfString);

        void FillSidebands(string rtfString);

        void FillSpeed(string rtfString);

        /// <summary>
        /// Decimal places of the X and Y values shown for the cursors.
        /// </summary>
        void SetXDecimalPlaces(int places);

        void SetYDecimalPlaces(int places);

        void SetZMode(bool value);

        void SetUnits(Unit xUnit, Unit yUnit);

        void SetBaseCursorValues(double xValue, double yValue);

        void SetMeasureCursorValues(double xValue, double yValue);

        void EnableFunctions(CursorFunction function, bool isSpectrum);

        void SelectCursorFunctionPage(CursorFunction function);

        void InitViewerOptions(ViewerOptions options);

        void InitBasicOptions(BasicOptions options);

        void InitHarmonics(HarmonicsOptions options);

        void InitSidebands(SidebandOptions options);

        void InitHarmonicsWithSidebands(HarmonicsWithSidebandsOptions options);

        void InitGearMesh(GearMeshOptions options);

        void InitSpeed(SpeedOptions options);
    }
}
