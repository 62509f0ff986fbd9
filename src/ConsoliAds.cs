using UnityEngine;

/// <summary>The SDK's main class: keeps each scene index's current scene.</summary>
public class ConsoliAds
{
    public static ConsoliAds Instance = new();
    public Dictionary<int, CAScene> scenes = new();

    public void UpdateSceneFinishedForAM(RequestedAdType requestedAdType, int sceneIndex, CAScene newScene) => scenes[sceneIndex] = newScene;

    public void UpdateSceneFaildForAM(RequestedAdType requestedAdType, int sceneIndex) => Debug.Log($"Fetch failed: {requestedAdType} at index {sceneIndex}");
}
