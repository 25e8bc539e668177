// Stand-in for the Unity engine's animation and effect types (UnityEngine.Keyframe,
// AnimationCurve, AnimationClip, ParticleSystem, SkinnedMeshRenderer). Declared for the generated
// register; nothing in the project calls a member of them.
namespace UnityEngine
{
    public struct Keyframe { }
    public class AnimationCurve { }
    public class AnimationClip : Object { }
    public class ParticleSystem : Component { }
    public class SkinnedMeshRenderer : Renderer { }
}
