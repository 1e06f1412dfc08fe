/// <summary>
/// Serializable int enum of three lens flare styles, valued 0 to 2.
/// </summary>
[System.Serializable]
public enum LensflareStyle : int
{
	Ghosting = 0,
	Hollywood = 1,
	Combined = 2,
}
