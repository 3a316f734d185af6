/*
 * Builds one colour layer and one operation layer and prints their values. It then asks the
 * Default profile for a serializer for each of six types, and lists the assemblies registered
 * under the engine category.
 */
using System;
using Stride.Core.Mathematics;
using Stride.Core.Reflection;
using Stride.Core.Serialization;
using Stride.Importer.ThreeD;
using Stride.Importer.ThreeD.Material;

var color = new StackColor(new Color3(1f, 0.5f, 0.25f), alpha: 0.75f);
var operation = new StackOperation(Operation.Add, blend: 0.5f, flags: (int)Flags.UseAlpha);
Console.WriteLine($"{color.Type}: {color.Color}, alpha {color.Alpha}, blend {color.Blend}, flags {color.Flags}");
Console.WriteLine($"{operation.Type}: {operation.Operation}, alpha {operation.Alpha}, blend {operation.Blend}, flags {operation.Flags}");
foreach (var type in new[] { typeof(aiPostProcessSteps), typeof(Flags), typeof(MappingMode), typeof(Operation), typeof(StackElementType), typeof(Color3) })
{
    // GetSerializer returns null when no registered Default entry has exactly this type, and the
    // null-conditional then prints none.
    Console.WriteLine($"Default serializer of {type.Name}: {DataSerializerFactory.GetSerializer("Default", type)?.SerializerType.ToString() ?? "none"}");
}
foreach (var assembly in AssemblyRegistry.Find("engine"))
{
    Console.WriteLine($"Under engine: {assembly.GetName().Name}");
}
