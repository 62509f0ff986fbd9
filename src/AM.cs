/*
 * Keeps one AMScene per slot and starts ad fetches on them, routing each fetch's success or
 * failure back to ConsoliAds.Instance through callbacks stored on the scene. The constructor fills
 * every slot, so LoadAdNetworkForScene can index without null checks.
 */
using UnityEngine;

public class AM
{
    private AMScene[] sceneList;

    public AM(int size)
    {
        // Each slot gets its own AMScene, so request state is tracked per slot; a negative size
        // throws.
        sceneList = new AMScene[size];
        for(int i = 0; i < size; i ++)
        {
            sceneList[i] = new AMScene();
        }
    }

    public void LoadAdNetworkForScene(int sceneIndex, int sceneID, RequestedAdType requestedAdType)
    {
        // sceneIndex must lie in 0 to size-1, or indexing throws; sceneID is only passed on to the
        // scene.
        AMScene scene = sceneList[sceneIndex];
        // State is read per ad type, so interstitial and rewarded fetches on one slot are gated
        // separately; any other state starts nothing.
        switch (scene.GetSceneState(requestedAdType))
        {
            case RequestState.Completed:
            case RequestState.Failed:
            case RequestState.Idle:
                {
                    if (requestedAdType == RequestedAdType.InterstitialAd)
                    {
                        scene.LoadAdNetowrkForScene(sceneIndex, sceneID, requestedAdType);

                        // Plain assignment replaces the earlier handler, so repeated loads do not
                        // stack callbacks.
                        scene.OnInterstitialFetchCompletedWithNewScene = (RequestedAdType adtype, int index, CAScene NewScene) =>
                        {
                            Debug.Log("AMNetworkResponseInterface OnFetchCompletedWithNewScene");
                            ConsoliAds.Instance.UpdateSceneFinishedForAM(adtype, index, NewScene);
                        };
                        scene.OnInterstitialFetchFailed = ConsoliAds.Instance.UpdateSceneFaildForAM;
                    }
                    else
                    {
                        scene.LoadAdNetowrkForScene(sceneIndex, sceneID, requestedAdType);

                        scene.OnRewardedFetchCompletedWithNewScene = (RequestedAdType adtype, int index, CAScene NewScene) =>
                        {
                            Debug.Log("AMNetworkResponseInterface OnFetchCompletedWithNewScene");
                            ConsoliAds.Instance.UpdateSceneFinishedForAM(adtype, index, NewScene);
                        };
                        scene.OnRewardedFetchFailed = ConsoliAds.Instance.UpdateSceneFaildForAM;
                    }
                    break;
                }
        }
    }
}
