// Stand-in for NGUI's UILabel: only the text that src/ sets.
public class UILabel
{
	public string text;
}
