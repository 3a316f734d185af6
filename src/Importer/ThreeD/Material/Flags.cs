namespace Stride.Importer.ThreeD.Material
{
    /// <summary>
    /// Flags of a material layer.
    /// </summary>
    public enum Flags
    {
        Invert = 0x1,
        UseAlpha = 0x2,
        IgnoreAlpha = 0x4,
    }
}
