/*
 * Shows and hides a panel by playing Animator states and controls its BoxCollider2D so clicks are
 * blocked while it is changing. Showing enables the collider and then disables it for two seconds.
 * Hiding disables it at once. Disable deactivates the object and is separate from HidePanel.
 */
using UnityEngine;
using System.Collections;

public class UIController : MonoBehaviour {
    private BoxCollider2D collider; //панелькам особо нужно , тем которые перекрывают друг друга 
private UnityEngine.EventSystems.EventSystem _eventSystem;
    void Start()
    {
        collider = GetComponent<BoxCollider2D>();
        _eventSystem = GameObject.Find("EventSystem").GetComponent<UnityEngine.EventSystems.EventSystem>();
    }
    public void ShowPanel()
    {
            ShowPanel("Show");
    }
    public void ShowPanel(string animation)
    {
        gameObject.SetActive(true);

        if(collider)collider.enabled = true;
        GetComponent<Animator>().Play(animation);

        // Checks the component directly rather than the cached field, then turns the collider off
        // again for 2 seconds, overriding the enable above.
        if(GetComponent<BoxCollider2D>())StartCoroutine(DisableCoroutine(2));
    }
    public void HidePanel()
    {
        HidePanel("Hide");
    }
    public void HidePanel(string animation)
    {
        // An inactive panel is left alone, so no hide animation is played on it.
        if (gameObject.activeSelf)
        {
            if(collider)collider.enabled = false;
            GetComponent<Animator>().Play(animation);           
        }
    }
    public void Disable()
    {
        gameObject.SetActive(false);
    }
    IEnumerator DisableCoroutine(float time)
    {
        DisableControls();
        yield return new WaitForSeconds(time);
        EnableControls();
    }
    void DisableControls()
    {
        // Start may not have run yet when ShowPanel first activates the object, so the cached
        // field can still be empty here.
        if (!collider) collider = GetComponent<BoxCollider2D>();
        collider.enabled = false;
    }
    void EnableControls()
    {
        collider.enabled = true;
    }
    private void OnMouseUp() //Не убирать 
    {
    }
}
