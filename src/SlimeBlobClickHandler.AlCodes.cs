public partial class SlimeBlobClickHandler
{
    // AlGeoLab codes named by some lesson files. Mode 71 is the matrix lab (GeoModeMatrix): its
    // variant 0 builds a rows × columns grid, variant 1 tries A + B, A − B and k × A.
    static class AlMode { public const int MatrixBuilder = 71; }
    static class AlOp { public const int Add = 0, Multiply = 1; }
}

namespace GraphAlgebra
{
    // Variant 0 of the bar-chart lab (mode 30) is the one-slider Apple bar; the tally lab ignores it.
    static class AlGeometryController { public static class ControlType { public const int Slider = 0; } }
}
