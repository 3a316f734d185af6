/*
 * A material stack element that holds an Operation value, set at construction and typed as an
 * Operation element.
 */
namespace Stride.Importer.ThreeD.Material
{
    public class StackOperation : StackElement
    {
        public StackOperation(Operation operation, float alpha = 1, float blend = 1, int flags = 0) : base(alpha, blend, flags, StackElementType.Operation)
        {
            Operation = operation;
        }
        public Operation Operation { get; private set; }
    }
}
