using UnityEngine;

/// <summary>
/// An engine component that declares no members; attaching it adds no behaviour of its own.
/// </summary>
public class TabControl : MonoBehaviour
{
}
