/*
 * Expects ordinary routes to start with /v1 and debug-flagged routes with /debug instead.
 */
using Xunit;

public class ServerPathTests
{
	[Fact]
	public void GetPathRoute_GivesVersionedAndDebugRoutes()
	{
		Assert.Equal("/v1/getUserData", ServerPath.GetPathRoute(ServerPath.GetUserData));
		Assert.Equal("/debug/AddGems", ServerPath.GetPathRoute(ServerPath.PostDebugAddGems, true));
	}
}
