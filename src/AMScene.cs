/// <summary>Loads a scene's ad networks; one request state per ad type.</summary>
public class AMScene
{
    /// <summary>
    /// Indexed by the ad type's enum value, 0 interstitial and 1 rewarded; entries start as Idle,
    /// the enum default.
    /// </summary>
    private RequestState[] states = new RequestState[2];

    public Action<RequestedAdType, int, CAScene> OnInterstitialFetchCompletedWithNewScene, OnRewardedFetchCompletedWithNewScene;
    public Action<RequestedAdType, int> OnInterstitialFetchFailed, OnRewardedFetchFailed;

    public RequestState GetSceneState(RequestedAdType requestedAdType) => states[(int)requestedAdType];

    public void LoadAdNetowrkForScene(int sceneIndex, int sceneID, RequestedAdType requestedAdType)
    {
        states[(int)requestedAdType] = RequestState.Requested;
        bool interstitial = requestedAdType == RequestedAdType.InterstitialAd;
        // The callback runs when the ad server answers, possibly later; the captured sceneIndex
        // and type tell each answer where to report.
        AdServer.Fetch(sceneID, newScene =>
        {
            states[(int)requestedAdType] = newScene == null ? RequestState.Failed : RequestState.Completed;
            // A null scene counts as failure; unset handlers are skipped by ?.Invoke.
            if (newScene == null)
                (interstitial ? OnInterstitialFetchFailed : OnRewardedFetchFailed)?.Invoke(requestedAdType, sceneIndex);
            else
                (interstitial ? OnInterstitialFetchCompletedWithNewScene : OnRewardedFetchCompletedWithNewScene)?.Invoke(requestedAdType, sceneIndex, newScene);
        });
    }
}
