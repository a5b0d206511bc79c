using UnityEngine;

/// A main menu link: blue while the mouse is over it, white otherwise.
public class MenuLink : MonoBehaviour {
  public MenuLink mouseEnter (string menu) {
    renderer.material.color = Color.blue;
    return this;
  }

  public void mouseExit (string menu) {
    renderer.material.color = Color.white;
  }
}
