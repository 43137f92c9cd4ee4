/// <summary>
/// One change of a currency shown in the lobby's top bar while it animates: Timer runs from 0 to 1,
/// and the label counts AdjustValue in by that fraction.
/// </summary>
public class AdjustData
{
	public float Timer;
	public int AdjustValue { get; private set; }

	public AdjustData(int adjustValue)
	{
		AdjustValue = adjustValue;
	}
}
