/*
 * An engine component with an empty body; it holds no state and handles no engine messages.
 */
using UnityEngine;

public class PageCurl : MonoBehaviour
{
}
