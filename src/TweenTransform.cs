/*
 * An engine component with no fields or methods, so it does nothing by itself.
 */
using UnityEngine;

public class TweenTransform : MonoBehaviour
{
}
