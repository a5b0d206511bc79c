/*
 * Defines a behavior spec for the Pizza Eater main menu by overriding run and nesting describe,
 * context, it and beforeEach calls, each given a lambda as its body. Lambdas in the hovering
 * context share two captured locals, which a beforeEach fills with the found link objects for the
 * it bodies to use. Some it calls pass only a description and no body.
 */
using UnityEngine;

[System.Serializable]
public class Specs : Gunpowder {
  public override void run () {
    describe ("Pizza Eater", 
      new System.Action(() => {

        describe ("main menu", 
          new System.Action(() => { 
            beforeEach(
              new System.Action(() => loadScene("menu"))
            );
            // Only a description is given here, with no body to run.
            it("plays the awesome intro music");

             it("shows a start game link", 
               new System.Func<Matcher>(() => expect(find("Start Link")).toExist()));

             it("shows a quit game link", 
               new System.Func<Matcher>(() => expect(find("Quit Link")).toExist()));

             context("hovering over the links", 
               new System.Action(() => { 
                 // These are declared outside the lambdas so the beforeEach and every it body in
                 // this context close over the same two variables. They stay null until the
                 // beforeEach lambda runs.
                 object startLink = null, quitLink = null;

                 beforeEach (
                   new System.Action(() => { 
                     startLink = find("Start Link"); 
                     quitLink = find("Quit Link");
                   })
                 );
                 it("adds a blue highlight to the start link", 
                   new System.Action(delegate {
                     // The link is held as object, so mouseEnter is called by name through runtime
                     // dynamic dispatch, with the string "Menu" as its one argument.
                     UnityScript.Lang.UnityRuntimeServices.Invoke(startLink, "mouseEnter", new object[] { "Menu" }, typeof(MonoBehaviour));
                     expect(startLink).toHaveColor(Color.blue);
                   })
                 );
                 it("adds a blue highlight to the quit link", 
                   new System.Action(delegate {
                     UnityScript.Lang.UnityRuntimeServices.Invoke(quitLink, "mouseEnter", new object[] { "Menu" }, typeof(MonoBehaviour));
                     expect(quitLink).toHaveColor(Color.blue);
                   })
                 );

                 context("and then hovering off",
                   new System.Action(() => { 
                     it("removes the blue highlight from the start link",
                       new System.Action(delegate {
                         // Nested calls: mouseEnter runs first, then mouseExit is invoked by name
                         // on the value that call returns, and the link is then expected to be
                         // white.
                         UnityScript.Lang.UnityRuntimeServices.Invoke(Boo.Lang.Runtime.RuntimeServices.Invoke(startLink, "mouseEnter", new object[] { "Menu" }), "mouseExit", new object[] { "Menu" }, typeof(MonoBehaviour));
                         expect(startLink).toHaveColor(Color.white);
                       })
                     );

                     it("removes the blue highlight from the quit link",
                       new System.Action(delegate {
                         UnityScript.Lang.UnityRuntimeServices.Invoke(Boo.Lang.Runtime.RuntimeServices.Invoke(quitLink, "mouseEnter", new object[] { "Menu" }), "mouseExit", new object[] { "Menu" }, typeof(MonoBehaviour));
                         expect(quitLink).toHaveColor(Color.white);
                       })
                     );

                   })
                 );

               })
             );

             context("seleting start game",
               new System.Action(() => it("starts the game"))
             );

            context("selecting quit game", 
              new System.Action(() => it("quits the game"))
            );
          })
        );
      })
    );
  }
}
