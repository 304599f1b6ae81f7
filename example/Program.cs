using System;
using UnityEngine;

// Does the engine's part: starts the Singleton, loads the Shared scene and shuts down.
Console.WriteLine(ServerPath.GetPathRoute(ServerPath.GetUserData));
Console.WriteLine(ServerPath.GetPathRoute(ServerPath.PostIAPVerify));
Console.WriteLine(ServerPath.GetPathRoute(ServerPath.PostDebugAddGems, true));

Singleton.Start();
Singleton.ScenesManager.LoadScene(ScenesManager.ESceneType.Shared);
Console.WriteLine("IsInitialized: " + Singleton.SharedSceneManager.IsInitialized());

new GameObject("SharedSceneContainer").AddComponent<SharedSceneContainer>();
Singleton.ScenesManager.LoadScene(ScenesManager.ESceneType.Shared);
Console.WriteLine("IsInitialized: " + Singleton.SharedSceneManager.IsInitialized());
Singleton.Shutdown();
