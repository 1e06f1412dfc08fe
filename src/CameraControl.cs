using UnityEngine;

/// <summary>
/// In-game camera switcher: shows camera m_currCamera of its cameras and hides the rest.
/// </summary>
public class CameraControl : MonoBehaviour {
    public Camera[] cameras;
    public int m_currCamera;

    public virtual void Start(  ) {
        SwitchTo(m_currCamera);
    }
    public virtual void SwitchTo( int index ) {
        m_currCamera = index;
        for (int i = 0; i < cameras.Length; i++) {
            cameras[i].enabled = (i == index);
        }
    }
}
