/// <summary>
/// Remembers the current scene; each LoadScene raises OnSceneLoad with Exit for the scene left,
/// skipped on the first load, then Enter for the new one, even if unchanged.
/// </summary>
public class ScenesManager : BaseSingletonObject
{
	public enum ESceneType
	{
		Shared
	}

	public enum LevelStatePhase
	{
		Exit,
		Enter
	}

	public delegate void SceneLoadHandler(ESceneType scene, LevelStatePhase phase);

	public event SceneLoadHandler OnSceneLoad;

	private ESceneType? _currentScene;

	public void LoadScene(ESceneType scene)
	{
		if (_currentScene.HasValue && OnSceneLoad != null) {
			OnSceneLoad(_currentScene.Value, LevelStatePhase.Exit);
		}
		_currentScene = scene;
		if (OnSceneLoad != null) {
			OnSceneLoad(scene, LevelStatePhase.Enter);
		}
	}
}
