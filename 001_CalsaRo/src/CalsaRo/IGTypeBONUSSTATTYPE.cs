/*
 * Declares eight bonus-stat values on AbKVType, keyed from 0 at NONE to 7 at DODGE, each with a
 * display label. The public constructor reads NONE so the static fields are created first, and
 * GetIGTypeType turns a failing members lookup into null.
 */
using System;

namespace CalsaRo
{
	public class IGTypeBONUSSTATTYPE: AbKVType<Int32,
		string, IGTypeBONUSSTATTYPE>
	{
		public IGTypeBONUSSTATTYPE ( )
		{
			IGTypeBONUSSTATTYPE first = NONE;
		}
		protected IGTypeBONUSSTATTYPE ( string fieldName, int k , string v ) :
			base(fieldName, k, v)
		{
			typeName = string.Empty;
		}
		/// <summary>
		/// The keys are consecutive from 0 in declaration order; for example, PATK is 3 and DODGE
		/// is 7.
		/// </summary>
		public static IGTypeBONUSSTATTYPE NONE = new IGTypeBONUSSTATTYPE("NONE",0,"없음");
		public static IGTypeBONUSSTATTYPE HP = new IGTypeBONUSSTATTYPE("HP",1,"HP");
		public static IGTypeBONUSSTATTYPE MP = new IGTypeBONUSSTATTYPE("MP",2,"MP");
		public static IGTypeBONUSSTATTYPE PATK = new IGTypeBONUSSTATTYPE("PATK",3,"공격력");
		public static IGTypeBONUSSTATTYPE MATK = new IGTypeBONUSSTATTYPE("MATK",4,"마법력");
		public static IGTypeBONUSSTATTYPE PDEF = new IGTypeBONUSSTATTYPE("PDEF",5,"방어력");
		public static IGTypeBONUSSTATTYPE CRIT = new IGTypeBONUSSTATTYPE("CRIT",6,"크리티컬");
		public static IGTypeBONUSSTATTYPE DODGE = new IGTypeBONUSSTATTYPE("DODGE",7,"회피");
		public static IGTypeBONUSSTATTYPE GetIGTypeType(int key)
		{
			IGTypeBONUSSTATTYPE ret = null;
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
