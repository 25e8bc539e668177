// Stand-in for the Unity engine's materials and shaders (UnityEngine.Material, Shader). There is
// no renderer: a material is named after its shader and holds the values set on it.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Shader : Object
    {
        /// <summary>No shader assets are built: the shader of that name.</summary>
        public static Shader Find(string name) { return new Shader { name = name }; }
    }

    public class Material : Object
    {
        readonly Dictionary<string, float> m_Floats = new Dictionary<string, float>();

        public Material(Shader shader) { name = shader.name; }

        public void SetFloat(string name, float value) { m_Floats[name] = value; }
    }
}
