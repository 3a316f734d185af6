/*
 * Registers serializers for the 3D importer's five enum types with the Stride serialization system
 * when the module loads. The class attributes and the table built in Initialize list the same five
 * enum–serializer pairs under the Default profile. Initialize creates a serializer set for this
 * assembly, records the modules of other serializer factories, fills one table per profile, then
 * passes the set to DataSerializerFactory and registers the assembly under the engine category.
 */
using System;
using System.Reflection;
using Stride.Core.Reflection;
using Stride.Core.Serialization;
using Stride.Core.Serialization.Serializers;
namespace Stride.Core.DataSerializers
{
    /// <summary>
    /// Each attribute pairs an importer enum with a generic EnumSerializer for that enum in the
    /// Default profile. These five pairs match the Default entries added in Initialize, so keep the
    /// two lists in step when an enum is added or removed.
    /// </summary>
    [DataSerializerGlobal(typeof(Stride.Core.Serialization.Serializers.EnumSerializer<Stride.Importer.ThreeD.aiPostProcessSteps>), typeof(Stride.Importer.ThreeD.aiPostProcessSteps), Profile = "Default")]
    [DataSerializerGlobal(typeof(Stride.Core.Serialization.Serializers.EnumSerializer<Stride.Importer.ThreeD.Material.Flags>), typeof(Stride.Importer.ThreeD.Material.Flags), Profile = "Default")]
    [DataSerializerGlobal(typeof(Stride.Core.Serialization.Serializers.EnumSerializer<Stride.Importer.ThreeD.Material.MappingMode>), typeof(Stride.Importer.ThreeD.Material.MappingMode), Profile = "Default")]
    [DataSerializerGlobal(typeof(Stride.Core.Serialization.Serializers.EnumSerializer<Stride.Importer.ThreeD.Material.Operation>), typeof(Stride.Importer.ThreeD.Material.Operation), Profile = "Default")]
    [DataSerializerGlobal(typeof(Stride.Core.Serialization.Serializers.EnumSerializer<Stride.Importer.ThreeD.Material.StackElementType>), typeof(Stride.Importer.ThreeD.Material.StackElementType), Profile = "Default")]
    public static class Stride_Importer_3DSerializerFactory
    {
        /// <summary>
        /// Because of ModuleInitializer, the runtime calls this once when the module loads, before
        /// other code in the module runs. The serializers are therefore in place without anyone
        /// calling it.
        /// </summary>
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Initialize()
        {
            // The set is built for the assembly that holds this class, the same assembly passed to
            // AssemblyRegistry at the end.
            var assemblySerializers = new Stride.Core.Serialization.AssemblySerializers(typeof(Stride_Importer_3DSerializerFactory).GetTypeInfo().Assembly);
            // Each of these ten calls finds another serializer factory class through its type and
            // adds that class's module to the set's Modules list.
            assemblySerializers.Modules.Add(typeof(Stride_CoreSerializerFactory).GetTypeInfo().Module);
            assemblySerializers.Modules.Add(typeof(Stride_Core_MathematicsSerializerFactory).GetTypeInfo().Module);
            assemblySerializers.Modules.Add(typeof(Stride_RenderingSerializerFactory).GetTypeInfo().Module);
            assemblySerializers.Modules.Add(typeof(Stride_GraphicsSerializerFactory).GetTypeInfo().Module);
            assemblySerializers.Modules.Add(typeof(Stride_Importer_CommonSerializerFactory).GetTypeInfo().Module);
            assemblySerializers.Modules.Add(typeof(Stride_EngineSerializerFactory).GetTypeInfo().Module);
            assemblySerializers.Modules.Add(typeof(Stride_AssetsSerializerFactory).GetTypeInfo().Module);
            assemblySerializers.Modules.Add(typeof(Stride_FoundationSerializerFactory).GetTypeInfo().Module);
            assemblySerializers.Modules.Add(typeof(Stride_Core_DesignSerializerFactory).GetTypeInfo().Module);
            assemblySerializers.Modules.Add(typeof(Stride_Core_SerializationSerializerFactory).GetTypeInfo().Module);
            // Default is the only profile given entries: one per enum, each pairing an ObjectId
            // with the enum type and its EnumSerializer.
            assemblySerializers.Profiles["Default"] = new Stride.Core.Serialization.AssemblySerializersPerProfile
{
    { new Stride.Core.Serialization.AssemblySerializerEntry(new Stride.Core.Storage.ObjectId(2640841535U, 600022961U, 3116372426U, 3073431436U), typeof(Stride.Importer.ThreeD.aiPostProcessSteps), typeof(Stride.Core.Serialization.Serializers.EnumSerializer<Stride.Importer.ThreeD.aiPostProcessSteps>)) },
    { new Stride.Core.Serialization.AssemblySerializerEntry(new Stride.Core.Storage.ObjectId(426077214U, 1494859664U, 2821548273U, 2806796641U), typeof(Stride.Importer.ThreeD.Material.Flags), typeof(Stride.Core.Serialization.Serializers.EnumSerializer<Stride.Importer.ThreeD.Material.Flags>)) },
    { new Stride.Core.Serialization.AssemblySerializerEntry(new Stride.Core.Storage.ObjectId(2759258481U, 632088140U, 820274881U, 3833836393U), typeof(Stride.Importer.ThreeD.Material.MappingMode), typeof(Stride.Core.Serialization.Serializers.EnumSerializer<Stride.Importer.ThreeD.Material.MappingMode>)) },
    { new Stride.Core.Serialization.AssemblySerializerEntry(new Stride.Core.Storage.ObjectId(4212694947U, 4128598211U, 2251999770U, 382107315U), typeof(Stride.Importer.ThreeD.Material.Operation), typeof(Stride.Core.Serialization.Serializers.EnumSerializer<Stride.Importer.ThreeD.Material.Operation>)) },
    { new Stride.Core.Serialization.AssemblySerializerEntry(new Stride.Core.Storage.ObjectId(901657068U, 4008485939U, 2998024224U, 1649867841U), typeof(Stride.Importer.ThreeD.Material.StackElementType), typeof(Stride.Core.Serialization.Serializers.EnumSerializer<Stride.Importer.ThreeD.Material.StackElementType>)) },
};
// Hash, Content, Clone and AssetClone get empty tables. This assembly adds no serializers to them,
// yet each profile is still present in the set.
assemblySerializers.Profiles["Hash"] = new Stride.Core.Serialization.AssemblySerializersPerProfile
{
};
assemblySerializers.Profiles["Content"] = new Stride.Core.Serialization.AssemblySerializersPerProfile
{
};
assemblySerializers.Profiles["Clone"] = new Stride.Core.Serialization.AssemblySerializersPerProfile
{
};
assemblySerializers.Profiles["AssetClone"] = new Stride.Core.Serialization.AssemblySerializersPerProfile
{
};
            // This runs only after every profile table is filled, so the factory receives the
            // complete set in a single call.
            Stride.Core.Serialization.DataSerializerFactory.RegisterSerializationAssembly(assemblySerializers);
            // The assembly itself is recorded with the single category engine.
            AssemblyRegistry.Register(typeof(Stride_Importer_3DSerializerFactory).GetTypeInfo().Assembly, new[] { "engine" });
        }
    }
}
