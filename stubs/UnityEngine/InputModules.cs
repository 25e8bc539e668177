// Stand-in for the Unity engine's input modules (UnityEngine.EventSystems.BaseInputModule,
// PointerInputModule): the bases that the UI extensions' input modules stand on. The host raises
// input itself, so no module processes any.
namespace UnityEngine.EventSystems
{
    public abstract class BaseInputModule : UIBehaviour { }

    public abstract class PointerInputModule : BaseInputModule { }
}
