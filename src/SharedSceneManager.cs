/*
 * Subscribes to scene loads on init and, on each Enter phase, looks up the object named
 * SharedSceneContainer; once its component is found, it flags itself initialized and stops
 * listening.
 */
using UnityEngine;

// can only used in at Shared Scene
public class SharedSceneManager : BaseSingletonObject
{
	public DebugValues			debugValues;
	public SharedSceneContainer sharedSceneContainer;

	private bool _bInitialized;

	public SharedSceneManager()
	{
	}

	~SharedSceneManager()
	{
	}

	protected override void InitInternal()
	{
		base.InitInternal();
		Singleton.ScenesManager.OnSceneLoad	+=	OnSceneLoad;

		debugValues = new DebugValues();
	}

	protected override void DeinitInternal()
	{
		// Unsubscribing only runs while Singleton is valid, since ScenesManager is reached through
		// it.
		if (Singleton.IsValid) {
			Singleton.ScenesManager.OnSceneLoad	-=	OnSceneLoad;
		}
		sharedSceneContainer				= null;
		debugValues							= null;
		base.DeinitInternal();
	}

	private void OnSceneLoad(ScenesManager.ESceneType scene, ScenesManager.LevelStatePhase phase)
	{
		if (phase == ScenesManager.LevelStatePhase.Enter) {
			GameObject containerObject = GameObject.Find("SharedSceneContainer");
			if (containerObject != null) {
				sharedSceneContainer	= containerObject.GetComponent<SharedSceneContainer>();
			}

			if (sharedSceneContainer != null) {
				_bInitialized = true;
				// After this, later Enter phases no longer refresh sharedSceneContainer.
				Singleton.ScenesManager.OnSceneLoad					-=	OnSceneLoad;
			}
		}
	}

	public bool IsInitialized()
	{
		return _bInitialized;
	}

	public void Update()
	{
	}

	public class DebugValues
	{
		public bool debugText;
	}
}
