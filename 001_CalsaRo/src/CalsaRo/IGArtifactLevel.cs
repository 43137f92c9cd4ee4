using System;
using System.Collections.Generic;
namespace CalsaRo
{
	/// <summary>
	/// Diamond cost and skill text of one artifact at one level; DataManager.GetArtifactLevel finds it
	/// by ArtifactID and Level.
	/// </summary>
	public class IGArtifactLevel:IGObject
	{
		public IGArtifactLevel( )
		{
		}
		public int Index{ get; set; }
		public int ArtifactID{ get; set; }
		public int Level{ get; set; }
		public int ArtifactLevelUpDia{ get; set; }
		public int Skill_Des{ get; set; }
		public int GetIndex( )
		{
			return Index;
		}
		public override string ToString( )
		{
			return IGUtil.ToStringByReflection(this);
		}
		public void Map(Dictionary<string, object> dic)
		{
			Index = (int)(Int64)dic["Index"];
			ArtifactID = (int)(Int64)dic["ArtifactID"];
			Level = (int)(Int64)dic["Level"];
			ArtifactLevelUpDia = (int)(Int64)dic["ArtifactLevelUpDia"];
			Skill_Des = (int)(Int64)dic["Skill_Des"];
		}
	}
}
