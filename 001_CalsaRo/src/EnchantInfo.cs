/*
 * One enchant entry: an equipment part paired with three stat and value pairs.
 */
using ProtoBuf;

public struct EnchantInfo
{
	public PartType part;
	public StateType state1;
	public int value1;
	public StateType state2;
	public int value2;
	public StateType state3;
	public int value3;
}
