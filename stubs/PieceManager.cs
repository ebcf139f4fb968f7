// Replacement of PieceManager's MaterialReplacer, which no registry serves: it records each object
// handed to it with its shader type. Swapping the materials' shaders is the renderer's work, which
// is not rebuilt, so nothing is swapped.
using System.Collections.Generic;
using UnityEngine;

namespace PieceManager;

public static class MaterialReplacer
{
    public enum ShaderType
    {
        UseUnityShader
    }

    /// <summary>
    /// Each object registered for the swap, with its shader type, in the order registered.
    /// </summary>
    public static readonly Dictionary<GameObject, ShaderType> ObjectsForShaderSwap = new();

    public static void RegisterGameObjectForShaderSwap(GameObject go, ShaderType shaderType) => ObjectsForShaderSwap[go] = shaderType;
}
