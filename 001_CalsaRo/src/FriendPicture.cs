/*
 * Tracks which friend pictures are near and on screen, so they can be picked for a speech bubble.
 * The list is static, shared by all instances, and FriendMessage reads and trims it. Each picture
 * checks itself again every half second, unless the cooldown set after it spoke is still running,
 * and OnDestroy drops it from the list.
 */
using UnityEngine;
using System.Collections.Generic;

public class FriendPicture : MonoBehaviour
{
	private string		m_AuthKey		= null;
	private int			m_FriendType	= 0;
	private int			m_StageIndex	= 0;

	private float		m_Timer			= 0.0f;
	private float		m_CoolTime		= 0.0f;
	public int			StageIndex
	{
		get { return m_StageIndex; }
	}

	private static List<FriendPicture>	m_VisibleList = new List<FriendPicture>();
	public static List<FriendPicture>	VisibleList
	{
		get { return m_VisibleList; }
	}

	void Awake()
	{
		m_VisibleList.Clear();
	}


	public void SetFriendData(string _AuthKey, int _FriendType, int _StageIndex)
	{
		m_AuthKey		= _AuthKey;
		m_FriendType	= _FriendType;
		m_StageIndex	= _StageIndex;
	}

	public void SetCoolTime()
	{
		// after 20 sec, can be appear.
		m_CoolTime = 20.0f;
	}

	void Update()
	{
		m_Timer += Time.deltaTime;

		if (m_Timer < 0.5f)
		{
			return;
		}

		// Subtracts the whole accumulated interval, so a 20 s cooldown ends after about 40 checks
		// of 0.5 s; the result is clamped at zero.
		m_CoolTime -= m_Timer;

		if (m_CoolTime < 0.0f)
		{
			m_CoolTime = 0.0f;
		}

		m_Timer = 0.0f;

		if (m_CoolTime > 0.0f)
		{
			return;
		}

		if (UICamera.mainCamera == null)
		{
			return;
		}

		float _Distance = (UICamera.mainCamera.transform.position - transform.position).magnitude;

		if (_Distance <= 2.0f)
		{
			if (m_VisibleList.Contains(this) == true)
			{
				return;
			}

			Vector3 _Pos = UICamera.mainCamera.WorldToViewportPoint(transform.position);

			// Viewport z is depth in world units, so besides x and y on screen this also requires
			// the picture to be within 1 unit in front of the camera.
			if (_Pos.x >= 0.0f && _Pos.y >= 0.0f && _Pos.z >= 0.0f &&
				_Pos.x <= 1.0f && _Pos.y <= 1.0f && _Pos.z <= 1.0f)
			{
				m_VisibleList.Add(this);
			}
		}
		else
		{
			if (m_VisibleList.Contains(this) == true)
			{
				m_VisibleList.Remove(this);
			}
		}
	}

	// this function was called in editor.
	public void OnClick_Picture()
	{
		MainUIManager.Instance.userInfo.Open(m_AuthKey, m_FriendType);
	}

	public void OnDestroy()
	{
		m_AuthKey		= null;
		m_FriendType	= 0;
		m_Timer			= 0.0f;
		m_CoolTime		= 0.0f;
		m_VisibleList.Remove(this);
	}
}
