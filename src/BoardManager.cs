using UnityEngine;

public class BoardManager : MonoBehaviour
{
    public static BoardManager instance;

    [System.Serializable]
    public class Difficult { public string title; }

    public Difficult activeDifficult;

    void Awake()
    {
        instance = this;
    }
}
