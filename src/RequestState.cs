/// <summary>The state of a fetch for one ad type.</summary>
public enum RequestState { Idle, Requested, Completed, Failed }
