// base of the managers that Singleton creates
public class BaseSingletonObject
{
	public void Init()
	{
		InitInternal();
	}

	public void Deinit()
	{
		DeinitInternal();
	}

	protected virtual void InitInternal()
	{
	}

	protected virtual void DeinitInternal()
	{
	}
}
