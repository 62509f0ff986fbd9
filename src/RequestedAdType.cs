/// <summary>The ad types a scene loads.</summary>
public enum RequestedAdType { InterstitialAd, RewardedVideoAd }
