/*
 * Runs specs as they are declared: describe and context add to a name path and scope the
 * beforeEach hooks, while each it runs the gathered hooks and then its body, logging and counting
 * the result as passed, failed or pending.
 */
using UnityEngine;

/// The spec base class: runs each spec where it is declared and counts the results.
public abstract class Gunpowder {
  public int passed, failed, pending;
  string path = "";
  System.Action before;

  public abstract void run ();

  public void describe (string name, System.Action body) {
    // Saving path and hooks and restoring them afterwards drops names and hooks added inside body,
    // so describe("menu") around it("x") logs "menu x: ...".
    var outer = (path, before);
    path += name + " ";
    body();
    (path, before) = outer;
  }

  public void context (string name, System.Action body) {
    describe(name, body);
  }

  public void beforeEach (System.Action action) {
    before += action;
  }

  public void it (string name) {
    pending++;
    Debug.Log(path + name + ": pending");
  }

  public void it (string name, System.Func<Matcher> body) {
    it(name, () => { body(); });
  }

  public void it (string name, System.Action body) {
    try {
      // A hook that throws counts the test as failed.
      before?.Invoke();
      body();
      passed++;
      Debug.Log(path + name + ": passed");
    } catch (System.Exception e) {
      failed++;
      // A call made by reflection wraps the exception it throws, so the inner exception's message
      // is logged.
      Debug.Log(path + name + ": failed: " + ((e as System.Reflection.TargetInvocationException)?.InnerException ?? e).Message);
    }
  }

  public Matcher expect (object value) {
    return new Matcher(value);
  }

  public MonoBehaviour find (string name) {
    return GameObject.Find(name)?.GetComponent<MonoBehaviour>();
  }

  public void loadScene (string name) {
    Application.LoadLevel(name);
  }
}
