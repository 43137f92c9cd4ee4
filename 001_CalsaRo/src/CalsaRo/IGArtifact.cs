/*
 * Holds one artifact row as eight int properties. Map copies each property from a row dictionary
 * keyed by column name, GetIndex returns Index, and ToString passes the object to
 * IGUtil.ToStringByReflection.
 */
using System;
using System.Collections.Generic;
namespace CalsaRo
{
	/// <summary>
	/// One artifact. Name and description columns hold string table keys; ArtifactAtlas and
	/// ArtifactIcon are resource path keys.
	/// </summary>
	public class IGArtifact:IGObject
	{
		public IGArtifact( )
		{
		}
		public int Index{ get; set; }
		public int ArtifactName{ get; set; }
		public int ArtifactDes01{ get; set; }
		public int ArtifactDes02{ get; set; }
		public int ArtifactLevelInfo{ get; set; }
		public int ArtifactGrade{ get; set; }
		public int ArtifactAtlas{ get; set; }
		public int ArtifactIcon{ get; set; }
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
			// Each value must be a boxed Int64, because unboxing to long needs that exact type. A
			// boxed int or double throws InvalidCastException, and an absent key throws
			// KeyNotFoundException. In the default unchecked context the narrowing keeps the low
			// 32 bits, so 4294967297 becomes 1.
			Index = (int)(Int64)dic["Index"];
			ArtifactName = (int)(Int64)dic["ArtifactName"];
			ArtifactDes01 = (int)(Int64)dic["ArtifactDes01"];
			ArtifactDes02 = (int)(Int64)dic["ArtifactDes02"];
			ArtifactLevelInfo = (int)(Int64)dic["ArtifactLevelInfo"];
			ArtifactGrade = (int)(Int64)dic["ArtifactGrade"];
			ArtifactAtlas = (int)(Int64)dic["ArtifactAtlas"];
			ArtifactIcon = (int)(Int64)dic["ArtifactIcon"];
		}
	}
}
