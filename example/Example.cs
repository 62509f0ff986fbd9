/*
 * Registers scene 7, makes two calls on am, then releases the ad server's held answers.
 */
#:project ../src/AM.csproj
AdServer.Scenes[7] = new();
AM am = new AM(2);
am.LoadAdNetworkForScene(0, 7, RequestedAdType.InterstitialAd);
am.LoadAdNetworkForScene(1, 99, RequestedAdType.RewardedVideoAd);
AdServer.Respond();
