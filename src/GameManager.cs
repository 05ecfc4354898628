/*
 * Holds a public flag that winLevel sets to true and nothing here clears.
 */
using UnityEngine;

public class GameManager : MonoBehaviour
{
    public bool levelWon;

    public void winLevel()
    {
        levelWon = true;
    }
}
