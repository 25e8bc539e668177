using UnityEngine;

/// <summary>
/// No fields or messages, so adding it changes nothing at run time.
/// </summary>
public class SwitchControl : MonoBehaviour
{
}
