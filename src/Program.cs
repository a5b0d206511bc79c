/// Does Unity's part alone: creates the specs, runs them and returns the failed count.
public class Program {
  public static int Main () {
    var specs = new Specs();
    specs.run();
    System.Console.WriteLine($"{specs.passed} passed, {specs.failed} failed, {specs.pending} pending");
    return specs.failed;
  }
}
