/// <summary>
/// When run, shows the assigned modal with this action's title, description and button text.
/// </summary>
public class ShowMessageBoxAction:ActionBase
{
    public string Title;
    public string Description;
    public string ButtonText;
    public  MessageBoxModal MessageBoxModal;

    public override void Act()
    {
        // MessageBoxModal must be assigned before Act; the empty callback adds no follow-up
        // behaviour.
        MessageBoxModal.Show(Title, Description, ButtonText, () => { });    
    }
}
