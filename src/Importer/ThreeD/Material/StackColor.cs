/*
 * A material stack element that holds an RGB color, set at construction and typed as a Color
 * element.
 */
using Stride.Core.Mathematics;

namespace Stride.Importer.ThreeD.Material
{
    public class StackColor : StackElement
    {
        public StackColor(Color3 color, float alpha = 1, float blend = 1, int flags = 0) : base(alpha, blend, flags, StackElementType.Color)
        {
            Color = color;
        }

        public Color3 Color { get; private set; }
    }
}
