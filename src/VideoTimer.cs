/*
 * Runs a five-second countdown shown as a whole number and a shrinking circle, next to a text
 * giving the points still missing to the saved highscore for the active difficulty. Reaching zero
 * hides the popup and calls EndGameFirst. Disabling the object or calling ForceEnd stops the
 * countdown and calls EndGame instead.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class VideoTimer : MonoBehaviour
{
    public Text scoreField;
    public Text timeField;
    public Image circleImage;
    private float startTime = 5;

    private void OnEnable()
    {
        int highscore = PlayerPrefs.GetInt(BoardManager.instance.activeDifficult.title);
        // For example, a highscore of 120 and a game score of 100 give 20 points.
        int points = highscore - GameManager.instance.gameScore;
        scoreField.text = I2.Loc.ScriptLocalization.Get("highscore requirements").Replace("{POINTS}", points.ToString());

        StartCount();
    }

    private void OnDisable()
    {
        EndCount();
    }

    public void StartCount()
    {
        // Started by name so that StopCoroutine("TimeCoroutine") in EndCount can stop it.
        StartCoroutine("TimeCoroutine");
    }

    IEnumerator TimeCoroutine()
    {
        float currentTime = startTime;

        while (currentTime > 0)
        {
            circleImage.fillAmount = currentTime / startTime;
            // Rounding up shows 5 at the start and 1 for the last second, for example 0.3 seconds
            // left shows 1.
            timeField.text = Mathf.CeilToInt(currentTime).ToString();
            currentTime -= Time.deltaTime;

            yield return new WaitForEndOfFrame();
        }

        circleImage.fillAmount = 0;
        PopupController.instance.HidePopup();
        GameManager.instance.EndGameFirst();
    }

    public void EndCount()
    {
        StopCoroutine("TimeCoroutine");
        GameManager.instance.EndGame();
    }

    public void ForceEnd()
    {
        PopupController.instance.HidePopup();
        EndCount();
    }
}
