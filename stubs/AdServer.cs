// Stand-in for the ad server: scenes by ID; each fetch waits for Respond().
public static class AdServer
{
    public static Dictionary<int, CAScene> Scenes = new();
    private static Action held;

    public static void Fetch(int sceneID, Action<CAScene> answer) => held += () => answer(Scenes.GetValueOrDefault(sceneID));

    public static void Respond()
    {
        Action answers = held;
        held = null;
        answers?.Invoke();
    }
}
