/*
 * Defines a fixed set of active-effect values as static instances on top of AbKVType. Each
 * instance is built from a field name, an int key and a display label. The keys run from 0 at NONE
 * to 36 at ACTIVEHEARTBOOM, with no gaps. GetIGTypeType maps an int back through the base class's
 * members and returns null whenever that lookup throws. The public constructor reads NONE so the
 * static fields are initialized before an instance is used.
 */
using System;

namespace CalsaRo
{
	public class IGTypeACTIVETYPE: AbKVType<Int32,
		string, IGTypeACTIVETYPE>
	{
		/// <summary>
		/// Reading the static NONE makes the runtime run this type's static field initializers
		/// first, so all 37 instances exist before the new object is returned. Those instances are
		/// built with the protected constructor, so this read does not recurse.
		/// </summary>
		public IGTypeACTIVETYPE ( )
		{
			IGTypeACTIVETYPE first = NONE;
		}
		/// <summary>
		/// Passes the name, key and label to the AbKVType constructor, then sets typeName to an
		/// empty string once the base constructor has finished.
		/// </summary>
		protected IGTypeACTIVETYPE ( string fieldName, int k , string v ) :
			base(fieldName, k, v)
		{
			typeName = string.Empty;
		}
		/// <summary>
		/// Static initializers run in textual order, so NONE is created first and ACTIVEHEARTBOOM
		/// last. Each key is the previous key plus one; for example, BASESKILLFIRE is 4 and
		/// ACTIVEMETEO is 10.
		/// </summary>
		public static IGTypeACTIVETYPE NONE = new IGTypeACTIVETYPE("NONE",0,"이펙트 없음");
		public static IGTypeACTIVETYPE BASESKILLLIGHT = new IGTypeACTIVETYPE("BASESKILLLIGHT",1,"기본스킬 빛");
		public static IGTypeACTIVETYPE BASESKILLDARK = new IGTypeACTIVETYPE("BASESKILLDARK",2,"기본스킬 어둠");
		public static IGTypeACTIVETYPE BASESKILLWATER = new IGTypeACTIVETYPE("BASESKILLWATER",3,"기본스킬 물");
		public static IGTypeACTIVETYPE BASESKILLFIRE = new IGTypeACTIVETYPE("BASESKILLFIRE",4,"기본스킬 불");
		public static IGTypeACTIVETYPE BASESKILLWIND = new IGTypeACTIVETYPE("BASESKILLWIND",5,"기본스킬 바람");
		public static IGTypeACTIVETYPE ACTIVELUCKY = new IGTypeACTIVETYPE("ACTIVELUCKY",6,"액티브요정여왕의 운");
		public static IGTypeACTIVETYPE ACTIVESATELITECANNON = new IGTypeACTIVETYPE("ACTIVESATELITECANNON",7,"액티브위성레이저");
		public static IGTypeACTIVETYPE ACTIVEFIST = new IGTypeACTIVETYPE("ACTIVEFIST",8,"액티브기력방출");
		public static IGTypeACTIVETYPE ACTIVEIRONWALL = new IGTypeACTIVETYPE("ACTIVEIRONWALL",9,"액티브발타자르의 방패");
		public static IGTypeACTIVETYPE ACTIVEMETEO = new IGTypeACTIVETYPE("ACTIVEMETEO",10,"액티브메테오");
		public static IGTypeACTIVETYPE ACTIVEGROW = new IGTypeACTIVETYPE("ACTIVEGROW",11,"액티브괴성장");
		public static IGTypeACTIVETYPE ACTIVECONCENTRATION = new IGTypeACTIVETYPE("ACTIVECONCENTRATION",12,"액티브중력 변화");
		public static IGTypeACTIVETYPE ACTIVEHOLYLIGHT = new IGTypeACTIVETYPE("ACTIVEHOLYLIGHT",13,"액티브성스러운 빛");
		public static IGTypeACTIVETYPE ACTIVETURTLEWALL = new IGTypeACTIVETYPE("ACTIVETURTLEWALL",14,"액티브오크족의 철벽");
		public static IGTypeACTIVETYPE ACTIVEDINAMITE = new IGTypeACTIVETYPE("ACTIVEDINAMITE",15,"액티브크로니아의 폭발");
		public static IGTypeACTIVETYPE ACTIVERUNHURRY = new IGTypeACTIVETYPE("ACTIVERUNHURRY",16,"액티브기사도");
		public static IGTypeACTIVETYPE ACTIVESHOCKWAVE = new IGTypeACTIVETYPE("ACTIVESHOCKWAVE",17,"액티브공기의 뒤틀림");
		public static IGTypeACTIVETYPE ACTIVEGRAVITY = new IGTypeACTIVETYPE("ACTIVEGRAVITY",18,"액티브집중");
		public static IGTypeACTIVETYPE ACTIVECRITICAL = new IGTypeACTIVETYPE("ACTIVECRITICAL",19,"액티브그림자부족의 비기");
		public static IGTypeACTIVETYPE ACTIVEROAR = new IGTypeACTIVETYPE("ACTIVEROAR",20,"액티브사자 왕의 포효");
		public static IGTypeACTIVETYPE ACTIVEDEALER = new IGTypeACTIVETYPE("ACTIVEDEALER",21,"액티브루이스의 탐욕");
		public static IGTypeACTIVETYPE ACTIVESCART = new IGTypeACTIVETYPE("ACTIVESCART",22,"액티브맹수의 손톱");
		public static IGTypeACTIVETYPE ACTIVEBLOODLUST = new IGTypeACTIVETYPE("ACTIVEBLOODLUST",23,"액티브피의 굶주림");
		public static IGTypeACTIVETYPE ACTIVEPOTIONUP = new IGTypeACTIVETYPE("ACTIVEPOTIONUP",24,"액티브연금술");
		public static IGTypeACTIVETYPE ACTIVEMANALUST = new IGTypeACTIVETYPE("ACTIVEMANALUST",25,"액티브정기흡수");
		public static IGTypeACTIVETYPE ACTIVEEMP = new IGTypeACTIVETYPE("ACTIVEEMP",26,"액티브초 미세전자파");
		public static IGTypeACTIVETYPE ACTIVEHEAVENPUNISH = new IGTypeACTIVETYPE("ACTIVEHEAVENPUNISH",27,"액티브천벌");
		public static IGTypeACTIVETYPE ACTIVEBLIZZARDSTORM = new IGTypeACTIVETYPE("ACTIVEBLIZZARDSTORM",28,"액티브블리자드");
		public static IGTypeACTIVETYPE ACTIVESHIELD = new IGTypeACTIVETYPE("ACTIVESHIELD",29,"액티브땅의 보호");
		public static IGTypeACTIVETYPE ACTIVEPUNISH = new IGTypeACTIVETYPE("ACTIVEPUNISH",30,"액티브처단");
		public static IGTypeACTIVETYPE ACTIVEFURY = new IGTypeACTIVETYPE("ACTIVEFURY",31,"액티브아누비스의 파멸");
		public static IGTypeACTIVETYPE ACTIVEHELLGATE = new IGTypeACTIVETYPE("ACTIVEHELLGATE",32,"액티브지옥문");
		public static IGTypeACTIVETYPE ACTIVEAVATAR = new IGTypeACTIVETYPE("ACTIVEAVATAR",33,"액티브대자연의 축복");
		public static IGTypeACTIVETYPE ACTIVEREDUCTION = new IGTypeACTIVETYPE("ACTIVEREDUCTION",34,"액티브파라오의 가호");
		public static IGTypeACTIVETYPE ACTIVERUSH = new IGTypeACTIVETYPE("ACTIVERUSH",35,"액티브카리엘의 돌진");
		public static IGTypeACTIVETYPE ACTIVEHEARTBOOM = new IGTypeACTIVETYPE("ACTIVEHEARTBOOM",36,"액티브엘린의 매력");
		/// <summary>
		/// Any exception thrown by the members lookup is caught and discarded, which leaves ret at
		/// null. The lookup therefore never propagates an error, and callers must test the result
		/// for null.
		/// </summary>
		public static IGTypeACTIVETYPE GetIGTypeType(int key)
		{
			IGTypeACTIVETYPE ret = null;
			try 
			{
				ret = members[key];
			}
			catch(Exception)
			{

			}
			return ret;
		}
	}	
}
