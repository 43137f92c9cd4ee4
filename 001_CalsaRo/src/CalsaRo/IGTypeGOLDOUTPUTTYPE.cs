/*
 * Defines a closed set of named, integer-keyed values, each with a Korean display label, built on
 * AbKVType and found again by key through GetIGTypeType. Each static field passes its field name,
 * key (1 to 15) and label to the base constructor. The public parameterless constructor reads one
 * of these fields so that the whole set exists before it returns.
 */
using System;

namespace CalsaRo
{
	public class IGTypeGOLDOUTPUTTYPE : AbKVType<int, string, IGTypeGOLDOUTPUTTYPE>
	{
		public IGTypeGOLDOUTPUTTYPE() : base()
		{
			// Reading a static field guarantees that the class's static initializers have run, so
			// every value below has passed through the base constructor; the local is never used.
			IGTypeGOLDOUTPUTTYPE t = MONSTER;
		}

		/// <summary>
		/// Protected, so new values can only be declared here or in a subclass.
		/// </summary>
		protected IGTypeGOLDOUTPUTTYPE(string fieldName, int k, string v) : base(fieldName, k, v)
		{
			typeName = string.Empty;
		}


		public static IGTypeGOLDOUTPUTTYPE MONSTER = new IGTypeGOLDOUTPUTTYPE("MONSTER", 1,"일반 몬스터");
		public static IGTypeGOLDOUTPUTTYPE VETERAN = new IGTypeGOLDOUTPUTTYPE("VETERAN", 2,"정예 몬스터");
		public static IGTypeGOLDOUTPUTTYPE BOSS = new IGTypeGOLDOUTPUTTYPE("BOSS", 3,"보스 몬스터");
		public static IGTypeGOLDOUTPUTTYPE OBJECT = new IGTypeGOLDOUTPUTTYPE("OBJECT", 4,"프랍");
		public static IGTypeGOLDOUTPUTTYPE WALL = new IGTypeGOLDOUTPUTTYPE("WALL", 5,"벽");
		public static IGTypeGOLDOUTPUTTYPE CHEST = new IGTypeGOLDOUTPUTTYPE("CHEST", 6,"상자");
		public static IGTypeGOLDOUTPUTTYPE ANGEL = new IGTypeGOLDOUTPUTTYPE("ANGEL", 7,"엔젤");
		public static IGTypeGOLDOUTPUTTYPE DEMON = new IGTypeGOLDOUTPUTTYPE("DEMON", 8,"데몬");
		public static IGTypeGOLDOUTPUTTYPE GOLD = new IGTypeGOLDOUTPUTTYPE("GOLD", 9,"골드 몬스터");
		public static IGTypeGOLDOUTPUTTYPE ENDBOX = new IGTypeGOLDOUTPUTTYPE("ENDBOX", 10,"엔드박스");
		public static IGTypeGOLDOUTPUTTYPE WARNING = new IGTypeGOLDOUTPUTTYPE("WARNING", 11,"워닝연출");
		public static IGTypeGOLDOUTPUTTYPE SANCTUARY = new IGTypeGOLDOUTPUTTYPE("SANCTUARY", 12,"성소 몬스터");
		public static IGTypeGOLDOUTPUTTYPE BIGCHEST = new IGTypeGOLDOUTPUTTYPE("BIGCHEST", 13,"큰상자");
		public static IGTypeGOLDOUTPUTTYPE BIGGOLD = new IGTypeGOLDOUTPUTTYPE("BIGGOLD", 14,"큰골드");
		public static IGTypeGOLDOUTPUTTYPE TRAPCHEST = new IGTypeGOLDOUTPUTTYPE("TRAPCHEST", 15,"함정상자");

		/// <summary>
		/// Indexes the inherited members collection by key, swallows any exception the lookup
		/// throws and returns null instead, so callers must test for null rather than catch.
		/// </summary>
		public static IGTypeGOLDOUTPUTTYPE GetIGTypeType(int key)
		{
			IGTypeGOLDOUTPUTTYPE r = null;
			try
			{
				r = members[key];
			}
			catch (System.Exception)
			{
			}
			return r;
		}
	}
}
