/*
 * An empty MonoBehaviour; its enabled flag comes from the base class.
 */
using UnityEngine;

public class CharacterMove1Android : MonoBehaviour
{
}
