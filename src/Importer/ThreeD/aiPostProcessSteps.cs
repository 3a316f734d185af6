/*
 * Lists the post-processing steps that an import can request, one bit per step, so that several
 * steps can be combined with bitwise OR into one value.
 */
namespace Stride.Importer.ThreeD
{
    /// <summary>
    /// Post-processing steps of an import.
    /// </summary>
    [System.Flags]
    public enum aiPostProcessSteps : uint
    {
        /// <summary>
        /// Each member is a distinct power of two, from bit 0 here to bit 31 at the last member.
        /// For example, Triangulate | FlipUVs is 0x8 | 0x800000 = 0x800008, and masking that value
        /// with either member finds each step.
        /// </summary>
        aiProcess_CalcTangentSpace = 0x1,
        aiProcess_JoinIdenticalVertices = 0x2,
        aiProcess_MakeLeftHanded = 0x4,
        aiProcess_Triangulate = 0x8,
        aiProcess_RemoveComponent = 0x10,
        aiProcess_GenNormals = 0x20,
        aiProcess_GenSmoothNormals = 0x40,
        aiProcess_SplitLargeMeshes = 0x80,
        aiProcess_PreTransformVertices = 0x100,
        aiProcess_LimitBoneWeights = 0x200,
        aiProcess_ValidateDataStructure = 0x400,
        aiProcess_ImproveCacheLocality = 0x800,
        aiProcess_RemoveRedundantMaterials = 0x1000,
        aiProcess_FixInfacingNormals = 0x2000,
        aiProcess_PopulateArmatureData = 0x4000,
        aiProcess_SortByPType = 0x8000,
        aiProcess_FindDegenerates = 0x10000,
        aiProcess_FindInvalidData = 0x20000,
        aiProcess_GenUVCoords = 0x40000,
        aiProcess_TransformUVCoords = 0x80000,
        aiProcess_FindInstances = 0x100000,
        aiProcess_OptimizeMeshes = 0x200000,
        aiProcess_OptimizeGraph = 0x400000,
        aiProcess_FlipUVs = 0x800000,
        aiProcess_FlipWindingOrder = 0x1000000,
        aiProcess_SplitByBoneCount = 0x2000000,
        aiProcess_Debone = 0x4000000,
        aiProcess_GlobalScale = 0x8000000,
        aiProcess_EmbedTextures = 0x10000000,
        aiProcess_ForceGenNormals = 0x20000000,
        aiProcess_DropNormals = 0x40000000,
        /// <summary>
        /// 0x80000000 is the top bit, which fits only because the underlying type is uint; with the
        /// default int base this constant would overflow.
        /// </summary>
        aiProcess_GenBoundingBoxes = 0x80000000,
    }
}
