namespace Stride.Importer.ThreeD.Material
{
    /// <summary>
    /// How a layer is blended with the ones under it.
    /// </summary>
    public enum Operation
    {
        Multiply = 0,
        Add = 1,
        Subtract = 2,
        Divide = 3,
        SmoothAdd = 4,
        SignedAdd = 5,
    }
}
