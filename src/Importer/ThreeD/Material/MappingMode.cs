namespace Stride.Importer.ThreeD.Material
{
    /// <summary>
    /// How texture coordinates outside 0 to 1 are mapped.
    /// </summary>
    public enum MappingMode
    {
        Wrap = 0,
        Clamp = 1,
        Mirror = 2,
        Decal = 3,
    }
}
