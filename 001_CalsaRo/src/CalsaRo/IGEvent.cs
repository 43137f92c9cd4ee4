/*
 * Holds one event row: its type, target and value, banner name and description keys, and icon,
 * banner and daily quest banner keys. Map copies all nine int columns from a row dictionary keyed
 * by column name.
 */
using System;
using System.Collections.Generic;
namespace CalsaRo
{
	/// <summary>
	/// One event: its type, target and value, banner texts and images.
	/// </summary>
	public class IGEvent:IGObject
	{
		public IGEvent( )
		{
		}
		public int Index{ get; set; }
		public int EventType{ get; set; }
		public int EventTarget{ get; set; }
		public int EventValue{ get; set; }
		public int BannerName{ get; set; }
		public int BannerDes{ get; set; }
		public int EventIcon{ get; set; }
		public int EventBanner{ get; set; }
		public int DailyQuestBanner{ get; set; }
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
			// EventType, EventTarget and EventValue are stored as read; nothing here checks that
			// the target or the value fits the type.
			EventType = (int)(Int64)dic["EventType"];
			EventTarget = (int)(Int64)dic["EventTarget"];
			EventValue = (int)(Int64)dic["EventValue"];
			BannerName = (int)(Int64)dic["BannerName"];
			BannerDes = (int)(Int64)dic["BannerDes"];
			EventIcon = (int)(Int64)dic["EventIcon"];
			EventBanner = (int)(Int64)dic["EventBanner"];
			DailyQuestBanner = (int)(Int64)dic["DailyQuestBanner"];
		}
	}
}
