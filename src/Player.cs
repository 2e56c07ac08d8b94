/// <summary>
/// Player record read by the authority check: id, death and locality.
/// </summary>
public class Player
{
    public int Id;
    public bool IsDead;
    public bool IsLocalPlayer;
}
