/*
 * Runs the menu specs and a spec class whose three tests fall short, checking the counts: a
 * missing object, a wrong color and calling by name a method the link lacks each count as failed.
 */
using UnityEngine;
using Xunit;

// One class, so that no two tests share the stand-in engine's static scene at once.
public class Tests {
  class FallingShort : Gunpowder {
    public override void run () {
      // Each test reloads the menu scene first.
      beforeEach(() => loadScene("menu"));
      it("finds a link the scene lacks", () => expect(find("Help Link")).toExist());
      it("is blue without a hover", () => expect(find("Start Link")).toHaveColor(Color.blue));
      it("calls a method the link lacks", () => UnityScript.Lang.UnityRuntimeServices.Invoke(find("Quit Link"), "click", new object[] { "Menu" }, typeof(MonoBehaviour)));
    }
  }

  [Fact]
  public void menuSpecsPass () {
    var specs = new Specs();
    specs.run();
    Assert.Equal((6, 0, 3), (specs.passed, specs.failed, specs.pending));
  }

  [Fact]
  public void specsThatFallShortFail () {
    var specs = new FallingShort();
    specs.run();
    Assert.Equal((0, 3), (specs.passed, specs.failed));
  }
}
