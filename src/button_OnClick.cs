/*
 * Menu button handlers. Two load scenes (level select or garage), four open the link strings with
 * Application.OpenURL, and one quits the application.
 */
using UnityEngine;

public class button_OnClick : MonoBehaviour {
    private string face;
    private string more;
    private string rate;
    private string reklam;

    /// <summary>
    /// The link strings are set once here, before any handler can run, and nothing reassigns them
    /// afterward.
    /// </summary>
    public button_OnClick(  ) {
        face = "https://www.facebook.com/examplestudio.realcarparking";
        more = "https://play.google.com/store/apps/developer?id=Example+Studio";
        rate = "market://details?id=com.examplestudio.modifiyelisahindriftvepark";
        reklam = "market://details?id=com.examplestudio.realcarparking";
    }
    public virtual void Play(  ) {
      Application.LoadLevel("level_select_new");
  }
  public virtual void Garage(  ) {
      Application.LoadLevel("garaj");
  }
  public virtual void Face(  ) {
      Application.OpenURL(face);
  }
  public virtual void Rate(  ) {
      Application.OpenURL(rate);
  }
  public virtual void Reklam(  ) {
      Application.OpenURL(reklam);
  }
  public virtual void More(  ) {
      Application.OpenURL(more);
  }
  public virtual void Quit(  ) {
      Application.Quit();
  }
}
