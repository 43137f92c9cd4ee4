/*
 * Gold tiers valued zero to four, from copper up to goldmass.
 */
using ProtoBuf;

public enum GoldType
{
	copper = 0, silver = 1, gold = 2, goldbar = 3, goldmass = 4
}
