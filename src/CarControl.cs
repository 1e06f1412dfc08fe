using UnityEngine;

/// <summary>
/// The car's control component, looked up by CarExternalInput. The driving itself is in CarMain.
/// </summary>
public class CarControl : MonoBehaviour {
}
