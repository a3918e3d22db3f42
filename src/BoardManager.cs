/*
 * Exposes the active difficulty through a static instance set in Awake.
 */
using UnityEngine;

public class BoardManager : MonoBehaviour
{
    public static BoardManager instance;

    [System.Serializable]
    public class Difficulty { public string title; }

    public Difficulty activeDifficult;

    void Awake()
    {
        instance = this;
    }
}
