/// <summary>
/// Game server settings that ServerPath builds its routes from.
/// </summary>
public static class ServerSetup
{
	public static string ApiVersion = "v1";
}
