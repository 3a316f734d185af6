// Plain stand-in for the engine: what the importer calls, and a look-up on each registry.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Stride.Core.Storage;

namespace Stride.Core.Mathematics
{
    /// <summary>
    /// A colour of three float components; compares by value.
    /// </summary>
    public readonly record struct Color3(float R, float G, float B);
}

namespace Stride.Core.Storage
{
    /// <summary>
    /// An identifier of four uint parts; compares by value.
    /// </summary>
    public readonly record struct ObjectId(uint Part1, uint Part2, uint Part3, uint Part4);
}

namespace Stride.Core.Serialization
{
    /// <summary>
    /// Maps a data type to its serializer type under a profile.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class DataSerializerGlobalAttribute : Attribute
    {
        public DataSerializerGlobalAttribute(Type serializerType, Type dataType)
        {
            SerializerType = serializerType;
            DataType = dataType;
        }

        public Type SerializerType { get; private set; }

        public Type DataType { get; private set; }

        public string Profile { get; set; }
    }

    /// <summary>
    /// One serializer: its id, the type that it serializes and its own type.
    /// </summary>
    public record AssemblySerializerEntry(ObjectId Id, Type ObjectType, Type SerializerType);

    /// <summary>
    /// The serializer entries of one profile.
    /// </summary>
    public class AssemblySerializersPerProfile : List<AssemblySerializerEntry>
    {
    }

    /// <summary>
    /// The serializers of one assembly by profile name, and the modules that it records.
    /// </summary>
    public class AssemblySerializers
    {
        public AssemblySerializers(Assembly assembly)
        {
        }

        public List<Module> Modules { get; private set; } = new();

        public Dictionary<string, AssemblySerializersPerProfile> Profiles { get; private set; } = new();
    }

    /// <summary>
    /// Keeps registered serializers; the look-up gives null where none was registered.
    /// </summary>
    public static class DataSerializerFactory
    {
        private static readonly List<AssemblySerializers> registered = new();

        public static void RegisterSerializationAssembly(AssemblySerializers assemblySerializers) => registered.Add(assemblySerializers);

        public static AssemblySerializerEntry GetSerializer(string profile, Type dataType) =>
            registered.Where(serializers => serializers.Profiles.ContainsKey(profile)).SelectMany(serializers => serializers.Profiles[profile]).FirstOrDefault(entry => entry.ObjectType == dataType);
    }
}

namespace Stride.Core.Serialization.Serializers
{
    /// <summary>
    /// Stands for the engine's enum serializer; it holds nothing.
    /// </summary>
    public class EnumSerializer<T>
    {
    }
}

namespace Stride.Core.Reflection
{
    /// <summary>
    /// Keeps assemblies by category.
    /// </summary>
    public static class AssemblyRegistry
    {
        private static readonly List<(string Category, Assembly Assembly)> registered = new();

        public static void Register(Assembly assembly, string[] categories) => registered.AddRange(categories.Select(category => (category, assembly)));

        public static IEnumerable<Assembly> Find(string category) => registered.Where(entry => entry.Category == category).Select(entry => entry.Assembly);
    }
}

namespace Stride.Core.DataSerializers
{
    /// <summary>Stand-in factory.</summary>
    public static class Stride_CoreSerializerFactory { }
    /// <summary>Stand-in factory.</summary>
    public static class Stride_Core_MathematicsSerializerFactory { }
    /// <summary>Stand-in factory.</summary>
    public static class Stride_RenderingSerializerFactory { }
    /// <summary>Stand-in factory.</summary>
    public static class Stride_GraphicsSerializerFactory { }
    /// <summary>Stand-in factory.</summary>
    public static class Stride_Importer_CommonSerializerFactory { }
    /// <summary>Stand-in factory.</summary>
    public static class Stride_EngineSerializerFactory { }
    /// <summary>Stand-in factory.</summary>
    public static class Stride_AssetsSerializerFactory { }
    /// <summary>Stand-in factory.</summary>
    public static class Stride_FoundationSerializerFactory { }
    /// <summary>Stand-in factory.</summary>
    public static class Stride_Core_DesignSerializerFactory { }
    /// <summary>Stand-in factory.</summary>
    public static class Stride_Core_SerializationSerializerFactory { }
}
