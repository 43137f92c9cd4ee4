/*
 * Holds one NPC voice row covering seven moods: angry, normal, surprisal, sad, smile, greeting and
 * select. Each mood has three clip keys and a ratio, and Map copies all 29 int columns from a row
 * dictionary keyed by column name.
 */
using System;
using System.Collections.Generic;
namespace CalsaRo
{
	/// <summary>
	/// Three resource path keys of voice clips per NPC mood, each mood with a chance out of 1000 of
	/// speaking at all.
	/// </summary>
	public class IGNPCSound:IGObject
	{
		public IGNPCSound( )
		{
		}
		public int Index{ get; set; }
		/// <summary>
		/// Every mood repeats the same four-column block of three clip keys followed by a Ratio.
		/// Adding a mood takes four properties here and four lines in Map with matching key names.
		/// </summary>
		public int AngrySound1{ get; set; }
		public int AngrySound2{ get; set; }
		public int AngrySound3{ get; set; }
		/// <summary>
		/// With the out-of-1000 reading above, an AngrySoundRatio of 300 is a 30% chance.
		/// </summary>
		public int AngrySoundRatio{ get; set; }
		public int NormalSound1{ get; set; }
		public int NormalSound2{ get; set; }
		public int NormalSound3{ get; set; }
		public int NormalSoundRatio{ get; set; }
		public int SurprisalSound1{ get; set; }
		public int SurprisalSound2{ get; set; }
		public int SurprisalSound3{ get; set; }
		public int SurprisalSoundRatio{ get; set; }
		public int SadSound1{ get; set; }
		public int SadSound2{ get; set; }
		public int SadSound3{ get; set; }
		public int SadSoundRatio{ get; set; }
		public int SmileSound1{ get; set; }
		public int SmileSound2{ get; set; }
		public int SmileSound3{ get; set; }
		public int SmileSoundRatio{ get; set; }
		public int GreetingSound1{ get; set; }
		public int GreetingSound2{ get; set; }
		public int GreetingSound3{ get; set; }
		public int GreetingSoundRatio{ get; set; }
		public int SelectSound1{ get; set; }
		public int SelectSound2{ get; set; }
		public int SelectSound3{ get; set; }
		/// <summary>
		/// SelectSoundRatio closes the last block. A row must carry all 28 mood columns, even for
		/// an NPC that uses fewer moods.
		/// </summary>
		public int SelectSoundRatio{ get; set; }
		public int GetIndex( )
		{
			return Index;
		}
		public override string ToString( )
		{
			return IGUtil.ToStringByReflection(this);
		}
		/// <summary>
		/// Map reads the blocks in their declared order. The order matters only for where a failing
		/// key stops it, since each key is looked up by name.
		/// </summary>
		public void Map(Dictionary<string, object> dic)
		{
			Index = (int)(Int64)dic["Index"];
			AngrySound1 = (int)(Int64)dic["AngrySound1"];
			AngrySound2 = (int)(Int64)dic["AngrySound2"];
			AngrySound3 = (int)(Int64)dic["AngrySound3"];
			AngrySoundRatio = (int)(Int64)dic["AngrySoundRatio"];
			NormalSound1 = (int)(Int64)dic["NormalSound1"];
			NormalSound2 = (int)(Int64)dic["NormalSound2"];
			NormalSound3 = (int)(Int64)dic["NormalSound3"];
			NormalSoundRatio = (int)(Int64)dic["NormalSoundRatio"];
			SurprisalSound1 = (int)(Int64)dic["SurprisalSound1"];
			SurprisalSound2 = (int)(Int64)dic["SurprisalSound2"];
			SurprisalSound3 = (int)(Int64)dic["SurprisalSound3"];
			SurprisalSoundRatio = (int)(Int64)dic["SurprisalSoundRatio"];
			SadSound1 = (int)(Int64)dic["SadSound1"];
			SadSound2 = (int)(Int64)dic["SadSound2"];
			SadSound3 = (int)(Int64)dic["SadSound3"];
			SadSoundRatio = (int)(Int64)dic["SadSoundRatio"];
			SmileSound1 = (int)(Int64)dic["SmileSound1"];
			SmileSound2 = (int)(Int64)dic["SmileSound2"];
			SmileSound3 = (int)(Int64)dic["SmileSound3"];
			SmileSoundRatio = (int)(Int64)dic["SmileSoundRatio"];
			GreetingSound1 = (int)(Int64)dic["GreetingSound1"];
			GreetingSound2 = (int)(Int64)dic["GreetingSound2"];
			GreetingSound3 = (int)(Int64)dic["GreetingSound3"];
			GreetingSoundRatio = (int)(Int64)dic["GreetingSoundRatio"];
			SelectSound1 = (int)(Int64)dic["SelectSound1"];
			SelectSound2 = (int)(Int64)dic["SelectSound2"];
			SelectSound3 = (int)(Int64)dic["SelectSound3"];
			SelectSoundRatio = (int)(Int64)dic["SelectSoundRatio"];
		}
	}
}
