/// <summary>
/// Enumerations naming ad networks, network roles, ad formats, banner positions and game states
/// used when choosing which ads to show.
/// </summary>
public enum eAdsNetwork
{
    NONE,
    ADMOB,
    CHARTBOOST
}

public enum eAdsNetworkType
{
    MONETIZATION,
    CROSSPROMO
}

public enum eAdsType
{
    BANNER,
    INTERSTITIAL,
    VIDEO
}

public enum eBannerAdPosition
{
    TOP,
    BOTTOM
}

public enum eGameStates
{
    NONE,
    MAINMENU,
    GAMEPLAY,
    GAMEOVER
}
