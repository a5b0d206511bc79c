// Stand-ins for the Boo and UnityScript runtimes' calls by name.
namespace Boo.Lang.Runtime {
  public static class RuntimeServices {
    public static object Invoke (object target, string name, object[] args) {
      return target.GetType().InvokeMember(name, System.Reflection.BindingFlags.InvokeMethod, null, target, args);
    }
  }
}

namespace UnityScript.Lang {
  public static class UnityRuntimeServices {
    public static object Invoke (object target, string name, object[] args, System.Type scriptBaseType) {
      return Boo.Lang.Runtime.RuntimeServices.Invoke(target, name, args);
    }
  }
}
