/// <summary>
/// Serializable int enum of two color correction modes: Simple, Advanced.
/// </summary>
[System.Serializable]
public enum ColorCorrectionMode : int
{
	Simple = 0,
	Advanced = 1,
}
