/// <summary>
/// Unity's null test for Lua: a destroyed engine object counts as null, as it does in C#.
/// </summary>
public static class UnityEngineObjectExtention
{
    public static bool IsNull(this object obj)
    {
        if (obj == null)
        {
            return true;
        }
        UnityEngine.Object unityObject = obj as UnityEngine.Object;
        return !ReferenceEquals(unityObject, null) && unityObject == null;
    }
}
