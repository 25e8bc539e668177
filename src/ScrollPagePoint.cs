/*
 * An engine component with no members, so it answers no engine messages.
 */
using UnityEngine;

public class ScrollPagePoint : MonoBehaviour
{
}
