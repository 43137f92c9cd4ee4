/*
 * Stat kinds numbered one to ten, with end at eleven; zero matches no member.
 */
using ProtoBuf;

public enum StateType{
	maxmpcontrol = 1, maxhpcontrol = 2, patkcontrol = 3, matkcontrol = 4, pdefcontrol = 5, criticalcontrol = 6, dodgecontrol = 7, knockbackcontrol = 8, hpdrain = 9, mpdrain = 10, end = 11
}
