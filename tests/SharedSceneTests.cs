/*
 * Checks how SharedSceneManager reacts to Shared scene loads: the constructor starts a fresh
 * Singleton for each test, tests place named container objects as needed, and Dispose shuts down
 * and removes them.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

// Scene and Singleton are static, so these tests share one class and run one at a time.
public class SharedSceneTests : IDisposable
{
	private readonly List<GameObject> _placed = new List<GameObject>();

	public SharedSceneTests()
	{
		Singleton.Start();
	}

	public void Dispose()
	{
		// Two tests already call Shutdown, and a second call would call Deinit on the nulled
		// managers.
		if (Singleton.IsValid) {
			Singleton.Shutdown();
		}
		// Removing placed objects from the static scene list keeps a later test from finding a
		// leftover container by name.
		_placed.ForEach(GameObject.Destroy);
	}

	private SharedSceneContainer PlaceContainer()
	{
		GameObject obj = new GameObject("SharedSceneContainer");
		_placed.Add(obj);
		return obj.AddComponent<SharedSceneContainer>();
	}

	private static void LoadShared()
	{
		Singleton.ScenesManager.LoadScene(ScenesManager.ESceneType.Shared);
	}

	[Fact]
	public void LoadScene_RaisesExitForTheSceneLeftThenEnter()
	{
		List<string> raised = new List<string>();
		Singleton.ScenesManager.OnSceneLoad += (scene, phase) => raised.Add(scene + " " + phase);
		LoadShared();
		LoadShared();
		// The first load has no current scene, so only Enter is raised; the second raises Exit for
		// Shared, then Enter.
		Assert.Equal(new[] { "Shared Enter", "Shared Exit", "Shared Enter" }, raised);
	}

	[Fact]
	public void Enter_WithoutContainer_StaysUninitializedUntilOneAppears()
	{
		LoadShared();
		Assert.False(Singleton.SharedSceneManager.IsInitialized());

		SharedSceneContainer container = PlaceContainer();
		LoadShared();
		Assert.True(Singleton.SharedSceneManager.IsInitialized());
		Assert.Same(container, Singleton.SharedSceneManager.sharedSceneContainer);
	}

	[Fact]
	public void Initialized_NoLongerSearches()
	{
		SharedSceneContainer first = PlaceContainer();
		LoadShared();
		Assert.True(Singleton.SharedSceneManager.IsInitialized());
		Assert.Same(first, Singleton.SharedSceneManager.sharedSceneContainer);

		// Swapping in a new container checks that the reference already held is kept rather than
		// looked up again.
		GameObject.Destroy(_placed[0]);
		PlaceContainer();
		LoadShared();
		Assert.Same(first, Singleton.SharedSceneManager.sharedSceneContainer);
	}

	[Fact]
	public void Shutdown_ClearsFields()
	{
		SharedSceneManager manager = Singleton.SharedSceneManager;
		PlaceContainer();
		LoadShared();
		Singleton.Shutdown();
		Assert.False(Singleton.IsValid);
		Assert.Null(manager.sharedSceneContainer);
		Assert.Null(manager.debugValues);
	}

	[Fact]
	public void Shutdown_BeforeInitialized_StopsListening()
	{
		ScenesManager scenes = Singleton.ScenesManager;
		SharedSceneManager manager = Singleton.SharedSceneManager;
		LoadShared();
		Singleton.Shutdown();

		PlaceContainer();
		// The old ScenesManager still raises events, but the shut-down manager must no longer
		// respond.
		scenes.LoadScene(ScenesManager.ESceneType.Shared);
		Assert.False(manager.IsInitialized());
	}
}
