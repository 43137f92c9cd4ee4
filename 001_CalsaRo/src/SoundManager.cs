/*
 * Keeps one persistent audio object for background music and sound effects, created from the
 * Basic/SoundManager prefab on first access and kept across scene loads. Each volume and on/off
 * setter applies the change to the AudioSources, records it on Infomation.shared and saves it
 * through OptionSave. The button click clip is loaded once, then reused.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour
{

	private static SoundManager instance; //Singleton 패턴


	/* BGM, SFX 사용을 위한 AudioSource */
	public AudioSource bgm;

	public AudioSource sfx;

	public AudioSource loopSFX_focus;


	/* SFX를 위한 사운드 클립들 */
	private AudioClip buttonSound;
	
	/* Focus를 위한 오브젝트 (GameObject) */
	private GameObject focus;


	public static SoundManager shared
	{
		get
		{
			// Lazily clones the prefab on first use, so the prefab must carry a SoundManager
			// component.
			if (instance == null)
			{
				GameObject resource = Resources.Load("Basic/SoundManager") as GameObject;
				GameObject clone = Instantiate(resource) as GameObject;
				clone.name = "SoundManager";
				instance = clone.GetComponent<SoundManager>();
			}
			return instance;
		}
	}
	
	
	public Infomation info
	{
		get
		{
			return Infomation.shared;
		}
	}
	
	void Awake()
	{
		DontDestroyOnLoad (this);
	}
	
	void Start()
	{
		focus = this.transform.FindChild ("Focus").gameObject;
	}
	
	/* 특정 값 적용 */
	
	public void BGMvalue(float value)
	{
		bgm.volume = value;
		info.BGMvalue = value;
		info.OptionSave (PlayerPrefsName.BGMvalue, value);
	}
	
	public void SFXvalue(float value)
	{
		sfx.volume = value;
		loopSFX_focus.volume = value;
		info.SFXvalue = value;
		info.OptionSave (PlayerPrefsName.SFXvalue, value);
	}
	
	public void BGMmute(bool b)
	{
		// Here b means sound is on, so the source is muted when b is false; the flag is saved as
		// the text "True" or "False".
		bgm.mute = !b;
		info.BGM = b;
		info.OptionSave (PlayerPrefsName.BGM, b.ToString());
	}
	
	public void SFXmute(bool b)
	{
		sfx.mute = !b;
		loopSFX_focus.mute = !b;
		info.SFX = b;
		info.OptionSave (PlayerPrefsName.SFX, b.ToString());
	}
	
	public void BGMmute()
	{
		// Toggles the stored flag: when info.BGM is true it becomes false, which mutes bgm.
		bool b = !info.BGM;
		bgm.mute = !b;
		info.BGM = b;
		info.OptionSave (PlayerPrefsName.BGM, b.ToString());
	}
	
	public void SFXmute()
	{
		bool b = !info.SFX;
		sfx.mute = !b;
		loopSFX_focus.mute = !b;
		info.SFX = b;
		info.OptionSave (PlayerPrefsName.SFX, b.ToString());
	}
	
	/* 이벤트별 소리 재생 - 배경음악 */
	
	public void BGMPlay(AudioClip clip)
	{
		bgm.clip = clip;
		bgm.Play ();
	}
	
	/* 이벤트별 소리 재생 - 효과음 */
	
	public void SFXPlay(AudioClip clip)
	{
		// PlayOneShot lets effects overlap without replacing the source's clip.
		sfx.PlayOneShot (clip);
	}
	
	public void FocusPlay(bool b)
	{
	}

	public void ButtonClickSound()
	{
		// Looks up resource id 290001 only on the first click, then plays the cached clip.
		if(buttonSound == null)
		{
			buttonSound = Resources.Load(DataManager.Inst.IGResourcePath.Get(290001).Path) as AudioClip;
		}
		SFXPlay (buttonSound);
	}
}
