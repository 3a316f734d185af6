namespace Stride.Importer.ThreeD.Material
{
    /// <summary>
    /// Base of the material layers: alpha, blend, flags and kind.
    /// </summary>
    public abstract class StackElement
    {
        protected StackElement(float alpha, float blend, int flags, StackElementType type)
        {
            Alpha = alpha;
            Blend = blend;
            Flags = flags;
            Type = type;
        }

        public float Alpha { get; private set; }

        public float Blend { get; private set; }

        public int Flags { get; private set; }

        public StackElementType Type { get; private set; }
    }
}
