/// <summary>
/// Holds the relative endpoint names the client uses to talk to its game server, and builds request
/// paths from them. GetPathRoute joins a name either to the current ServerSetup.ApiVersion or to a
/// fixed debug prefix. The names are public static fields that are not readonly, so any code can
/// reassign them at run time. The Get, Post and Put prefixes are only part of the field names;
/// nothing here sets an HTTP method.
/// </summary>
public static class ServerPath
{
    /// <summary>
    /// Builds the path by plain concatenation, with no check or encoding of path. A null path adds
    /// nothing, so the result ends in a slash. For example, GetPathRoute(GetReplay) gives
    /// "/{ApiVersion}/getReplay".
    /// </summary>
    public static string GetPathRoute(string path, bool debug = false)
    {
        // In debug mode the API version is left out, so GetPathRoute(GetReplay, true) gives
        // "/debug/getReplay".
        if(debug) return "/debug/"+path;
        // ApiVersion is read on each call, so a change to it affects every path built after that.
        return "/" + ServerSetup.ApiVersion + "/" + path;
    }
    /// <summary>
    /// A bare resource name, with no verb, unlike most other entries.
    /// </summary>
    public static string RESTUser = "users";

    public static string GetServerTime = "getServerTime";
    /// <summary>
    /// Unlike the other entries, this value already starts with a slash and holds a full path, so
    /// it is not written as a segment to append.
    /// </summary>
    public static string GetServerHealthCheck = "/_internal/server/health/HEALTH_CHECK_TOKEN";
    public static string GetFightHistory = "getFightHistory";
    public static string GetReplay = "getReplay";
    public static string GetRefreshMap = "refreshMap";
    public static string GetUserData = "getUserData";
    public static string GetEnemyData = "getEnemyData";
    public static string GetTopGlobalPlayers = "getTopGlobalPlayers";
    public static string GetLeagueList = "getLeague";
    public static string GetTutorialCheck = "tutorialCheck";


    public static string PostFightHistory = "postFightHistory";
	public static string PostUserLogin = "auth";
    public static string PostFindNewPlayer = "findNewPlayer";
    public static string PostUncoverCloud = "uncoverCloud";
    public static string PostReplay = "postReplay";

    public static string PostInit = "init";
    public static string PostStartBattle = "postStartBattle";
    public static string PostFightDealedDamage = "postFightDealedDamage";
    public static string PostFightStars = "postFightStars";
    public static string PostFightShootProjectile = "postFightShootProjectile";
    public static string PostFightStealResources = "postFightStealResources";
    public static string PostEndBattle = "postEndBattle";
    public static string PostDisplayName = "postDisplayName";
    public static string PostLootCartCollect = "postLootCartCollect";

    public static string PutUserUpdate = "userUpdate";
    public static string PostCollectReward = "postCollectReward";
    /// <summary>
    /// Holds an inner slash, so the built path gets two segments after the version,
    /// "/{ApiVersion}/iap/verify".
    /// </summary>
    public static string PostIAPVerify = "iap/verify";

    /// <summary>
    /// These values are PascalCase while most others are camelCase, and they are appended exactly
    /// as written.
    /// </summary>
    public static string PostFinishBuildingImmediately = "FinishBuildingImmediately";
    public static string PostBoostProduction = "BoostProduction";
    public static string PostFinishResearchProjectileImmediately = "FinishResearchProjectileImmediately";
    public static string PostFinishAmmoProduction = "FinishAmmoProduction";
    public static string PostExchangeResources = "ExchangeResources";
    
    public static string PostBuyRoom = "BuyRoom";
    public static string PostCancelBuildingRoom = "CancelBuildingRoom";
    public static string PostCollectResourceFromCollectors = "CollectResourceFromCollectors";
    public static string PostUpgradeRoom = "UpgradeRoom";
    public static string PostProduceAmmo = "ProduceAmmo";
    public static string PostResearchProjectile = "ResearchProjectile";
    public static string PostCancelAmmoProduction = "CancelAmmoProduction";
    public static string PostDestroyFortification = "DestroyFortification";
    public static string PostFinishBuilding = "FinishBuilding";
    public static string PostSetRoomPosition = "SetRoomPosition";
    public static string PostFlipFortification = "FlipFortification";
    public static string PostFinishResearchProjectile = "FinishResearchProjectile";
    public static string PostFinishProjectile = "FinishProjectile";
    public static string PostRemoveProjectile = "RemoveProjectile";

    public static string PostStoryProgress = "StoryProgress";
    public static string PostTutorialProgress = "TutorialProgress";
    public static string PostGetStatistics = "GetStatistics";
    public static string PostLastNotificationVisible = "LastNotificationVisible";
    public static string PostShowLootCart = "ShowLootCart";

    public static string PostFinishAmmoCommercial = "postFinishAmmoCommercial";
    public static string PostFreeGemsCommercial = "postFreeGemsCommercial";
    public static string PostCollectAchievement = "postCollectAchievement";
	public static string PostRefillResources = "postRefillResources";
    public static string PostUserActivity = "userActivity";
    public static string PostFreeTutorialAmmo = "postFreeTutorialAmmo";

    public static string PostClanEmail = "postClanEmail";

    // BALCONOMY
    public static string GetBalconomy = "getBalconomy";
    /// <summary>
    /// Same base name as GetBalconomy; only the verb in the value tells the two endpoints apart.
    /// </summary>
    public static string PostBalconomy = "postBalconomy";


    // change castle
    public static string PostCastleChange = "changeCastle";
    #region DEBUG
	/// <summary>
	/// Same string as PostCastleChange, so the two calls differ only by the debug flag:
	/// "/debug/changeCastle" against "/{ApiVersion}/changeCastle".
	/// </summary>
	public static string PostDebugCastleChange = "changeCastle";
    public static string GetDebugRemoveProjectiles = "RemoveProjectiles";
	public static string GetDebugAddProjectiles = "AddProjectiles";
	public static string GetDebugUpgradeProjectiles = "UpgradeProjectiles";
	public static string GetDebugDowngradeProjectiles = "DowngradeProjectiles";
    public static string PostDebugAddGems = "AddGems";
    #endregion

    /// <summary>
    /// The value, "prepareDefenceFightHistory", does not match the field name. The value is what
    /// goes into the path.
    /// </summary>
    public static string GetPrepareFightHistory = "prepareDefenceFightHistory";


}
