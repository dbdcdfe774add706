using System;
using System.IO;

static class Paths {
  // The stand-in's example settings and config files in stubs/.
  public static readonly string Stubs = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../../stubs"));

  public static string Stub(string name) => Path.Combine(Stubs, name);
}
