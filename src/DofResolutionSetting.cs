/// <summary>
/// Serializable int enum of three resolution choices: Low, Normal, High.
/// </summary>
[System.Serializable]
public enum DofResolutionSetting : int
{
	Low = 0,
	Normal = 1,
	High = 2,
}
