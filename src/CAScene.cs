/// <summary>A scene the ad server returns.</summary>
public class CAScene { }
