using UnityEngine;

/// <summary>
/// A wrap content whose screen fills each item it shows through onWarp; onWarp answers false when
/// there is no data for that index, and the item is then hidden.
/// </summary>
public class UIWrapContent_Custom : UIWrapContent
{
	public delegate bool OnWarp(GameObject item, int realIndex);

	public OnWarp onWarp;

	/// <summary>
	/// Fills every item again, e.g. after the screen's list changed.
	/// </summary>
	public void Refresh()
	{
		WrapContent();
	}

	protected override void UpdateItem(Transform item, int index)
	{
		if (onWarp != null)
		{
			NGUITools.SetActive(item.gameObject, onWarp(item.gameObject, index));
		}
	}
}
