/*
 * Fills the modal's three labels and shows its window; Close later hides that window and runs the
 * callback saved by the last Show.
 */
using UnityEngine;


public class MessageBoxModal : MonoBehaviour
{
    public UILabel TitleLabel;
    public UILabel DescriptionLabel;
    public UILabel ButtonLabel;
    public WindowTransitioner WindowTransitioner;

    private System.Action onClose;

    public void Show(string title, string description, string buttonText, System.Action onClose)
    {
        TitleLabel.text = title;
        DescriptionLabel.text = description;
        ButtonLabel.text = buttonText;
        // If Close runs before any Show, this is still null, and Hide skips it.
        this.onClose = onClose;

        WindowTransitioner.Show();
    }

    public void Close()
    {
        WindowTransitioner.Hide(onClose);
    }
}
