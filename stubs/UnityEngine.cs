// Stand-in for the Unity engine: only the members this project calls.
namespace UnityEngine {
  public record struct Color (float r, float g, float b, float a) {
    public static Color blue => new Color(0, 0, 1, 1);
    public static Color white => new Color(1, 1, 1, 1);
  }

  public class Material {
    public Color color = Color.white;
  }

  public class Renderer {
    public Material material = new Material();
  }

  public class Component {
    public GameObject gameObject;
    public Renderer renderer => gameObject.renderer;
  }

  public class MonoBehaviour : Component {
  }

  public class GameObject {
    internal static System.Collections.Generic.List<GameObject> scene = new();
    System.Collections.Generic.List<Component> components = new();
    public string name;
    /// <summary>
    /// Every object here has a renderer, while Unity gives null for an object without one.
    /// </summary>
    public Renderer renderer = new Renderer();

    public Component AddComponent (System.Type type) {
      var component = (Component) System.Activator.CreateInstance(type);
      component.gameObject = this;
      components.Add(component);
      return component;
    }

    public T GetComponent<T> () {
      return (T) (object) components.Find(component => component is T);
    }

    public static GameObject Find (string name) {
      return scene.Find(gameObject => gameObject.name == name);
    }
  }

  public static class Application {
    // Reads scenes/NAME.txt beside the program: one object a line, "Object Name: ScriptClass".
    public static void LoadLevel (string name) {
      GameObject.scene.Clear();
      // Scenes are read from text files here, not from Unity's built scenes.
      foreach (var line in System.IO.File.ReadAllLines(System.AppContext.BaseDirectory + "scenes/" + name + ".txt")) {
        var parts = line.Split(':');
        var gameObject = new GameObject { name = parts[0].Trim() };
        gameObject.AddComponent(System.Type.GetType(parts[1].Trim()));
        GameObject.scene.Add(gameObject);
      }
    }
  }

  public static class Debug {
    public static void Log (object message) {
      System.Console.WriteLine(message);
    }
  }
}
