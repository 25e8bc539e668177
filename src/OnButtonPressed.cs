/*
 * An engine component with no members; attaching it to an object changes nothing by itself.
 */
using UnityEngine;

public class OnButtonPressed : MonoBehaviour
{
}
