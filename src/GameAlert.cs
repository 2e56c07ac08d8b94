using System.Collections;
using System.Collections.Generic;
using UnityEngine;


public class GameAlert : MonoBehaviour
{
    public UILabel TitleLabel;
    public UILabel DescriptionLabel;
    public WindowTransitioner WindowTransitioner;

    public float HoldTime = 5;

    public List<WindowTransitioner> WindowsToPreempt = new List<WindowTransitioner>();

    //COMPLETION CALLBACK
    private System.Action onComplete;

    /// <summary>
    /// Displays both of the passed in strings in the title and description fields respectively of the UILabels specified
    /// </summary>
    public void Display(string title, string description)
    {
        Display(title, description, () => { });
    }

    /// <summary>
    /// Displays both of the passed in strings in the title and description fields respectively of the UILabels specified
    /// and calls Action onComplete after the window has finished animating out
    /// </summary>
    public void Display(string title, string description, System.Action onComplete)
    {
		foreach (WindowTransitioner w in WindowsToPreempt)
		{
			w.Hide();
		}

		TitleLabel.text = title;
		DescriptionLabel.text = description;
		// Replaces any earlier callback, so that one never runs.
		this.onComplete = onComplete;

		WindowTransitioner.Show();

		// Cancels any running hold timer so a repeated Display restarts the full HoldTime rather
		// than letting the earlier timer hide the new notice early.
		StopAllCoroutines();
		StartCoroutine(WaitThenFadeOut());
	}

    private IEnumerator WaitThenFadeOut()
    {
        yield return new WaitForSeconds(HoldTime);
        Hide();
    }

    public void Hide()
    {
        // Stops the pending timer so a manual Hide doesn't trigger a second hide later.
        StopAllCoroutines();
        WindowTransitioner.Hide(onComplete);
    }
}
