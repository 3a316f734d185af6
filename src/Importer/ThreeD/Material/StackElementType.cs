namespace Stride.Importer.ThreeD.Material
{
    /// <summary>
    /// Kind of a material layer.
    /// </summary>
    public enum StackElementType
    {
        Color,
        Operation,
    }
}
