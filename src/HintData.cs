public class HintData
{
	public int index;

	public string text;
}
