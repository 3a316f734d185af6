/*
 * Checks that both layer kinds carry alpha, blend, flags and type from their constructors. When
 * the optional values are left out, the tests expect alpha 1, blend 1 and flags 0.
 */
using Stride.Core.Mathematics;
using Stride.Importer.ThreeD.Material;
using Xunit;

namespace Stride.Importer.ThreeD.Tests
{
    /// <summary>
    /// Building the layers of a material stack, with and without the optional values.
    /// </summary>
    public class MaterialStackTests
    {
        [Fact]
        public void ColorLayer()
        {
            var plain = new StackColor(new Color3(0.1f, 0.2f, 0.3f));
            // default gives Color3(0, 0, 0); flags 4 is the IgnoreAlpha bit, passed as a plain
            // int.
            var given = new StackColor(default, 0.5f, 0.25f, 4);

            // Comparing tuples checks all five values in one assertion, and a failure shows the
            // whole tuple.
            Assert.Equal((new Color3(0.1f, 0.2f, 0.3f), 1f, 1f, 0, StackElementType.Color), (plain.Color, plain.Alpha, plain.Blend, plain.Flags, plain.Type));
            Assert.Equal((0.5f, 0.25f, 4), (given.Alpha, given.Blend, given.Flags));
        }

        [Fact]
        public void OperationLayer()
        {
            var plain = new StackOperation(Operation.Subtract);
            // Flags 2 is the UseAlpha bit.
            var given = new StackOperation(Operation.SignedAdd, 0.5f, 0.25f, 2);

            Assert.Equal((Operation.Subtract, 1f, 1f, 0, StackElementType.Operation), (plain.Operation, plain.Alpha, plain.Blend, plain.Flags, plain.Type));
            Assert.Equal((0.5f, 0.25f, 2), (given.Alpha, given.Blend, given.Flags));
        }
    }
}
