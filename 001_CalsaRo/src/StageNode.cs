/*
 * Bundles a spawnIndex, a prob integer and a nextTime float for one stage entry.
 */
using ProtoBuf;

public struct StageNode {
	public int spawnIndex;
	public int prob;
	public float nextTime;
}
