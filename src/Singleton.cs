// The start: the engine calls Start when the game launches and Shutdown when it quits.
public static class Singleton
{
	public static ScenesManager			ScenesManager		{ get; private set; }
	public static SharedSceneManager	SharedSceneManager	{ get; private set; }

	public static bool IsValid
	{
		get { return ScenesManager != null && SharedSceneManager != null; }
	}

	public static void Start()
	{
		ScenesManager		= new ScenesManager();
		SharedSceneManager	= new SharedSceneManager();
		ScenesManager.Init();
		SharedSceneManager.Init();
	}

	public static void Shutdown()
	{
		SharedSceneManager.Deinit();
		ScenesManager.Deinit();
		SharedSceneManager	= null;
		ScenesManager		= null;
	}
}
