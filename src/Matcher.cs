using UnityEngine;

/// Checks one value: each check throws when the value falls short, else returns the matcher.
public class Matcher {
  object value;

  public Matcher (object value) {
    this.value = value;
  }

  public Matcher toExist () {
    if (value == null) throw new System.Exception("expected it to exist");
    return this;
  }

  public Matcher toHaveColor (Color color) {
    var actual = ((Component) value).renderer.material.color;
    if (actual != color) throw new System.Exception("expected " + color + ", was " + actual);
    return this;
  }
}
