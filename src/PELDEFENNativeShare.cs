/*
 * An engine component that declares no members and so runs no code of its own.
 */
using UnityEngine;

public class PELDEFENNativeShare : MonoBehaviour
{
}
