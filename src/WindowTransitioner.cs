/*
 * Shows or hides its object at once, and Hide then runs its optional callback straight away.
 */
using UnityEngine;


public class WindowTransitioner : MonoBehaviour
{
    public void Show()
    {
        gameObject.SetActive(true);
    }

    public void Hide(System.Action onComplete = null)
    {
        gameObject.SetActive(false);
        onComplete?.Invoke();
    }
}
