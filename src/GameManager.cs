/*
 * Holds the score and, on EndGame, saves it as the best for the active difficulty's title when it
 * beats the stored value.
 */
using UnityEngine;

public class GameManager : MonoBehaviour
{
    public static GameManager instance;
    public int gameScore;

    void Awake()
    {
        instance = this;
    }

    public void EndGameFirst()
    {
        EndGame();
    }

    public void EndGame()
    {
        string key = BoardManager.instance.activeDifficult.title;
        if (gameScore > PlayerPrefs.GetInt(key)) PlayerPrefs.SetInt(key, gameScore);
    }
}
