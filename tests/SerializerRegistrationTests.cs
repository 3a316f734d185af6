/*
 * Runs the importer assembly's module initializer, then reads the DataSerializerGlobalAttribute
 * list on its serializer factory. Each attribute's type must be registered under that attribute's
 * profile with a fixed ObjectId and be absent from four other profiles. The assembly must also be
 * listed under the engine category.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Stride.Core.DataSerializers;
using Stride.Core.Reflection;
using Stride.Core.Serialization;
using Stride.Core.Storage;
using Stride.Importer.ThreeD.Material;
using Xunit;

namespace Stride.Importer.ThreeD.Tests
{
    /// <summary>
    /// What the importer registers with the engine when its assembly loads.
    /// </summary>
    public class SerializerRegistrationTests
    {
        [Fact]
        public void LoadingTheAssemblyRegistersItsSerializersAndItself()
        {
            var factory = typeof(Stride_Importer_3DSerializerFactory);
            // A module constructor runs at most once per module, so the registrations exist
            // afterwards even if another test already loaded the assembly.
            RuntimeHelpers.RunModuleConstructor(factory.Module.ModuleHandle);
            // A data type missing from this map makes the indexer below throw
            // KeyNotFoundException, failing the test.
            var ids = new Dictionary<Type, ObjectId>
            {
                [typeof(aiPostProcessSteps)] = new ObjectId(2640841535U, 600022961U, 3116372426U, 3073431436U),
                [typeof(Flags)] = new ObjectId(426077214U, 1494859664U, 2821548273U, 2806796641U),
                [typeof(MappingMode)] = new ObjectId(2759258481U, 632088140U, 820274881U, 3833836393U),
                [typeof(Operation)] = new ObjectId(4212694947U, 4128598211U, 2251999770U, 382107315U),
                [typeof(StackElementType)] = new ObjectId(901657068U, 4008485939U, 2998024224U, 1649867841U),
            };

            var attributes = factory.GetCustomAttributes<DataSerializerGlobalAttribute>().ToList();
            // Together with the keyed look-up, this count catches an attribute added or removed
            // without updating the expected ids.
            Assert.Equal(ids.Count, attributes.Count);
            foreach (var attribute in attributes)
            {
                // AssemblySerializerEntry is a record, so Equal compares id, object type and
                // serializer type by value; GetSerializer gives the first match across registered
                // assemblies.
                Assert.Equal(new AssemblySerializerEntry(ids[attribute.DataType], attribute.DataType, attribute.SerializerType), DataSerializerFactory.GetSerializer(attribute.Profile, attribute.DataType));
                foreach (var profile in new[] { "Hash", "Content", "Clone", "AssetClone" })
                {
                    Assert.Null(DataSerializerFactory.GetSerializer(profile, attribute.DataType));
                }
            }
            Assert.Contains(factory.Assembly, AssemblyRegistry.Find("engine"));
        }
    }
}
