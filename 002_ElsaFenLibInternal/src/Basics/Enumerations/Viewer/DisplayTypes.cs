/*
 * Lists diagram layout modes as bit flags. Each named value is a single bit, so modes combine with
 * bitwise OR, e.g. Stack | Matrix = 12.
 */
using ElsaFen.LibInternal.Basics.Attributes;
using System;

namespace ElsaFen.LibInternal.Basics.Enumerations.Viewer
{
    [Flags]
    public enum DisplayTypes
    {
        /// <summary>
        /// None, at 0, has no attributes and contains no mode bit.
        /// </summary>
        None = 0,
        [Translator("DisplayTypesOverlap")]
        [Image("viewer_overlap_24dp")]
        Overlap = 1,
        [Translator("DisplayTypesMultipleYAxes")]
        [Image("viewer_multiple_y_axes_overlap_24dp")]
        MultipleYAxes = 2,
        [Translator("DisplayTypesStack")]
        [Image("viewer_stack_24dp")]
        Stack = 4,
        [Translator("DisplayTypesMatrix")]
        [Image("viewer_4_matrix_24dp")]
        Matrix = 8,
        [Translator("ViewerMatrixWide")]
        [Image("viewer_n_matrix_24dp")]
        SmartMatrix = 16,
        [Translator("DisplayTypesWireframe")]
        [Image("viewer_wireframe_24dp")]
        Wireframe = 32,
        [Translator("DisplayTypesWaterfall")]
        [Image("viewer_waterfall_24dp")]
        Waterfall = 64,
        [Translator("DisplayTypesSpectrogram")]
        [Image("viewer_2D_spectrogram_24dp")]
        Spectrogram2D = 128,
        [Translator("DisplayTypeSpectogram3D")]
        [Image("viewer_3D_spectrogram_24dp")]
        Spectrogram3D = 256,
        [Translator("DisplayTypeDistribution3D")]
        [Image("viewer_distribution_24dp")]
        Distribution3D = 512,
        /// <summary>
        /// Orbit is bit 32768 and carries only an Image, with no Translator key. Bits 1024 through
        /// 16384 are unassigned.
        /// </summary>
        [Image("viewer_orbit_24dp")]
        Orbit = 32768
    }
}
