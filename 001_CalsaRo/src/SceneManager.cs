/*
 * Loads scenes behind a shared loading panel. A single instance is found or created on first
 * access and kept across scene loads. LoadSceneAsync cancels any load in progress and starts one
 * that goes through an "Empty" scene, frees unused assets, loads the target with activation held,
 * runs extra patch loads for Main or Game, then activates the scene and hides the panel. A second
 * loader reads the scene from an asset bundle, rebinds shaders on UI renderers and unloads the
 * previous scene bundle. ParticleResize scales particle start sizes to the screen's aspect ratio.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SceneManager : MonoBehaviour
{
	private AssetBundle		m_SceneAssetBundle			= null;
	private AssetBundle		m_ReleaseSceneAssetBundle	= null;
	
	private GameObject		m_LoadingPanel				= null;
	
	private Loading			m_Loading					= null;

	private UISprite		m_SpriteProgress			= null;
	private UILabel			m_Textrogress				= null;

	private SceneManager()
	{
	}

	#region Instance

	private static SceneManager m_Instance = null;
	
	/// <summary>
	/// Finds an existing SceneManager first; only when none exists does it create one, call Init
	/// and mark it DontDestroyOnLoad, so Init runs only for an instance this getter creates.
	/// </summary>
	public static SceneManager Instance
	{
		get
		{
			if (m_Instance == null)
				m_Instance = (SceneManager)GameObject.FindObjectOfType(typeof(SceneManager)); 
			
			if(m_Instance == null)
			{
				GameObject _NewGameObj = new GameObject("SceneManager");
				m_Instance = (SceneManager)_NewGameObj.AddComponent<SceneManager>();
				
				m_Instance.Init();
				
				GameObject.DontDestroyOnLoad(m_Instance.gameObject);
			}
			
			return m_Instance;
		}
	}

	/// <summary>
	/// Instantiates the "SceneLoading" prefab from AssetBundleManager's common assets once, keeps
	/// it across scenes and hides it until a load starts; the loading script and gauge sprite are
	/// found by fixed child paths.
	/// </summary>
	void Init()
	{
		if(m_LoadingPanel == null)
		{
			GameObject _LoadingPanelPrefab = AssetBundleManager.Instance.GetCommon("SceneLoading") as GameObject;
			m_LoadingPanel = GameObject.Instantiate(_LoadingPanelPrefab) as GameObject;
			m_Loading =  (m_LoadingPanel.transform.FindChild("Camera/Loading")).GetComponent<Loading>();
			GameObject.DontDestroyOnLoad(m_LoadingPanel);
		}
		
		m_LoadingPanel.SetActive(false);

		m_SpriteProgress = m_LoadingPanel.transform.FindChild("Camera/Loading/Ex Loading bar/Gage/BG/Gage").GetComponent<UISprite>();
		m_Textrogress = null;
	}
	
	/// <summary>
	/// Unload(true) also destroys objects loaded from both the current and the pending-release
	/// bundle.
	/// </summary>
	void OnApplicationQuit() 
	{
		if(m_SceneAssetBundle != null)
		{
			m_SceneAssetBundle.Unload(true);
		}
		
		if(m_ReleaseSceneAssetBundle != null)
		{
			m_ReleaseSceneAssetBundle.Unload(true);
		}
	}

	#endregion
	
	/// <summary>
	/// StopAllCoroutines cancels any load this component is running, along with coroutines it
	/// started for it, so only the newest request goes on.
	/// </summary>
	public void LoadSceneAsync(string _SceneName, bool _ShowProgressGauge = true, bool _ShowProgressText = true, int _LoadingCondition = 0)
	{		
		StopAllCoroutines();
		StartCoroutine(_LoadSceneAsync(_SceneName, _ShowProgressGauge, _ShowProgressText, _LoadingCondition));
	}
	
	#region AssetBundle 없이 제로베이스에서 바로 부르기

	IEnumerator _LoadSceneAsync(string _SceneName, bool _ShowProgressGauge, bool _ShowProgressText, int _LoadingCondition)
	{
		m_Loading.Set(_LoadingCondition); 
		
		m_LoadingPanel.SetActive(true);
		LoadingProgressGauge(0.0f, _ShowProgressGauge, _ShowProgressText);
		
		// Loading the "Empty" scene and then freeing unused assets and collecting garbage drops
		// the old scene's memory before the new scene is loaded.
		Application.LoadLevel("Empty");

		while(Application.isLoadingLevel) 
			yield return null;

		Resources.UnloadUnusedAssets();
		GC.Collect();

		AsyncOperation _async = Application.LoadLevelAsync(_SceneName);
		// With activation held, Unity stops progress at 0.9, which is why the loop ends at that
		// value instead of waiting for isDone.
		_async.allowSceneActivation = false;
		
		while (!_async.isDone && _async.progress < 0.9f) 
		{
			LoadingProgressGauge(_async.progress, _ShowProgressGauge, _ShowProgressText);					
		    yield return null;
		}

		// The patch loads run while activation is still held, so the new scene's objects appear
		// only after the world or stage resources are ready.
		if(AssetBundleManager.PatchSystemEnable == true && _SceneName == "Main")
		{
			yield return StartCoroutine(AssetBundleManager.Instance.Load_World());
		}
		
		if(AssetBundleManager.PatchSystemEnable == true && _SceneName == "Game")
		{
			yield return StartCoroutine(AssetBundleManager.Instance.Load_InGameResources(Infomation.shared.stageID));
		}
		
		LoadingProgressGauge(1.0f, _ShowProgressGauge, _ShowProgressText);

		_async.allowSceneActivation = true;
		
		// Waits one frame so the activated scene is in place before unused assets are freed and
		// the panel is hidden.
		yield return null;

		Resources.UnloadUnusedAssets();
		GC.Collect();
		
		m_LoadingPanel.SetActive(false);
	}
	
	#endregion
	
	#region AssetBundle으로부터 불러올 때

	/// <summary>
	/// Returns at once when the current bundle already has the requested scene name, so the same
	/// scene is not reloaded and the panel is not shown.
	/// </summary>
	IEnumerator _LoadSceneAsync_AssetBundle(string _SceneName, bool _ShowProgressGauge, bool _ShowProgressText, int _LoadingCondition)
	{
		if(m_SceneAssetBundle != null && m_SceneAssetBundle.name == _SceneName)
		{
			yield break;
		}
		
		m_Loading.Set(_LoadingCondition); 
		
		m_LoadingPanel.gameObject.SetActive(true);
		LoadingProgressGauge(0.0f, _ShowProgressGauge, _ShowProgressText);
		
		AsyncOperation _Empty = Application.LoadLevelAsync("Empty");
		
		while(!_Empty.isDone && _Empty.progress < 0.9f)
		{
			yield return null;
		}
		
		Resources.UnloadUnusedAssets();
		GC.Collect();
		
		// The bundle is read from LoadDataDirectory + "Scene/" + name + ".unity3d", for example
		// ".../Scene/Game.unity3d".
		string _URL = AssetBundleManager.LoadDataDirectory  + "Scene/" + _SceneName + ".unity3d";
		
		using(WWW _WWW = new WWW(_URL))
		{
			yield return _WWW;
			
			while (!_WWW.isDone)
			{	
				yield return null;
			}
			
			if (_WWW.error == null)
			{
				AssetBundle _Bundle = _WWW.assetBundle;
				AsyncOperation _Async = Application.LoadLevelAsync(_SceneName);
				_Async.allowSceneActivation = false;
				
				while(!_Async.isDone  && _Async.progress < 0.9f)
				{
					LoadingProgressGauge(_Async.progress, _ShowProgressGauge, _ShowProgressText);
					yield return null;
				}
				
				if(AssetBundleManager.PatchSystemEnable == true && _SceneName == "Game")
				{
					yield return StartCoroutine(AssetBundleManager.Instance.Load_InGameResources(Infomation.shared.stageID));
				}
				
				LoadingProgressGauge(1.0f, _ShowProgressGauge, _ShowProgressText);
				
				// The old bundle is moved aside, not unloaded, so the current scene can keep using
				// it until the new scene is active and Release runs.
				m_ReleaseSceneAssetBundle = m_SceneAssetBundle;
				m_SceneAssetBundle = _Bundle;
				
				_Async.allowSceneActivation = true;
				
				yield return null;
				
				ShaderInit();
				
				Release();
			}
			else
			{
				// Any download error logs the scene name and the error, then quits the
				// application.
				Debug.LogError("SceneLoad Fail - Scene Name : " + _SceneName + "\nError : " + _WWW.error);
				Application.Quit();
			}
		}
		
		m_LoadingPanel.gameObject.SetActive(false);
	}
	
	#endregion
	
	//UI Sprite만 다룬다..
	private void LoadingProgressGauge(float _ProgressValue, bool _ShowProgressGauge, bool _ShowProgressText)
	{
		if (_ShowProgressGauge && null != m_SpriteProgress)
		{			
			m_SpriteProgress.fillAmount = _ProgressValue;			
		}
		
		if(_ShowProgressText && null != m_Textrogress)
		{
			m_Textrogress.text = ((int)(_ProgressValue * 100.0f)).ToString() + "%";
		}
	}
	
	//Shader가 제대로 로딩 안될 수 있을지 모름..
	private void ShaderInit()
	{
		UIRoot[] _AllUIRoots = GameObject.FindObjectsOfType(typeof(UIRoot)) as UIRoot[];
		
		foreach(UIRoot _Root in _AllUIRoots)
		{
			Transform _Transform = _Root.transform;
			
			//MeshRenderer
			{
				MeshRenderer[] _RenderOffChildren = _Transform.GetComponentsInChildren<MeshRenderer>(true);
				
				foreach(MeshRenderer _Render in _RenderOffChildren)
				{
					foreach(Material _Mat in _Render.sharedMaterials)
					{						
						//이렇게 해도 동적으로 생성된 쉐이더는 인식 안됨...
						_Mat.shader = Shader.Find(_Mat.shader.name);
					}
				}
			}

			//SkinnedMeshRenderer
			{
				SkinnedMeshRenderer[] _RenderOffChildren = _Transform.GetComponentsInChildren<SkinnedMeshRenderer>(true);
				
				foreach(SkinnedMeshRenderer _Render in _RenderOffChildren)
				{
					foreach(Material _Mat in _Render.sharedMaterials)
					{						
						//이렇게 해도 동적으로 생성된 쉐이더는 인식 안됨...
						_Mat.shader = Shader.Find(_Mat.shader.name);
					}
				}
			}
			
			//ParticleRenderer
			{
				ParticleRenderer[] _RenderOffChildren = _Transform.GetComponentsInChildren<ParticleRenderer>(true);
				
				foreach(ParticleRenderer _Render in _RenderOffChildren)
				{
					if(_Render.gameObject.GetComponent<RendererCulling>() == null)
						_Render.gameObject.AddComponent<RendererCulling>();
					
					foreach(Material _Mat in _Render.sharedMaterials)
					{						
						//이렇게 해도 동적으로 생성된 쉐이더는 인식 안됨...
						_Mat.shader = Shader.Find(_Mat.shader.name);
					}
				}
			}	
			
			//ParticleSystemRenderer
			{
				ParticleSystemRenderer[] _RenderOffChildren = _Transform.GetComponentsInChildren<ParticleSystemRenderer>(true);
				
				foreach(ParticleSystemRenderer _Render in _RenderOffChildren)
				{
					if(_Render.gameObject.GetComponent<RendererCulling>() == null)
						_Render.gameObject.AddComponent<RendererCulling>();
					
					foreach(Material _Mat in _Render.sharedMaterials)
					{						
						//이렇게 해도 동적으로 생성된 쉐이더는 인식 안됨...
						_Mat.shader = Shader.Find(_Mat.shader.name);
					}
				}
			}	
		}
	}
	
	/// <summary>
	/// Skips UIRoots whose names contain "(Clone)". Example: at 2048x1536 the ratio is 1.333
	/// against 1.778 for 1280x720, so a startSize of 2 becomes 1.5, while a 16:9 screen leaves
	/// sizes unchanged.
	/// </summary>
	public void ParticleResize()
	{
		UIRoot[] _AllUIRoots = GameObject.FindObjectsOfType(typeof(UIRoot)) as UIRoot[];
		
		foreach(UIRoot _Root in _AllUIRoots)
		{
			if(_Root.name.Contains("(Clone)"))
				continue;
			
			Transform _Transform = _Root.transform;
			
			ParticleSystem[] _RenderOffChildren = _Transform.GetComponentsInChildren<ParticleSystem>(true);
			
			foreach(ParticleSystem _Render in _RenderOffChildren)
			{
				float baseRatio = (1280.0f / 720.0f);
				float rate = (float)Screen.width/(float)Screen.height;
				_Render.startSize *= rate/baseRatio;

				//Reset Particle System
				if(_Render.gameObject.activeInHierarchy)
				{
					_Render.gameObject.SetActive(false);
					_Render.gameObject.SetActive(true);
				}	
			}	
		}
	}
	
	/// <summary>
	/// Unloads the bundle set aside by the bundle loader, including its loaded objects, then frees
	/// unused assets and collects garbage.
	/// </summary>
	private void Release()
	{
		if(m_ReleaseSceneAssetBundle != null)
		{
			m_ReleaseSceneAssetBundle.Unload(true);
			
			GameObject.Destroy(m_ReleaseSceneAssetBundle);
			m_ReleaseSceneAssetBundle = null;
		}	
		
		Resources.UnloadUnusedAssets();
		GC.Collect();
	}
}
