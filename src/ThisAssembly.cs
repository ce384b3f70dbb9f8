/// <summary>
/// Holds the assembly's product, version, build and source metadata as compile-time string
/// constants. The private constructor means the class is never instantiated, so its members are
/// read only as static constants, and their values are compiled directly into any code that
/// references them.
/// </summary>
internal sealed class ThisAssembly
{
  internal const string Product = "Rotor-Gene AssayManager";
  internal const string AssemblyVersion = "2.1.1.0";
  internal const string AssemblyFileVersion = "2.1.1.1";
  internal const string InformationalVersion = "2.1.1.125";
  internal const string Company = "Example Lab Systems GmbH";
  internal const string Title = "Rotor-Gene AssayManager";
  internal const string Copyright = "Copyright © 2019 Example Lab Systems GmbH";
  internal const string Description = "";
  internal const string Configuration = "";
  internal const string Trademark = "";
  internal const string Culture = "";
  internal const string BuildDate = "Tue Apr 09 13:14:31 CEST 2019";
  internal const string BuildNumber = "125";
  internal const string SourceDate = "2019/01/30 02:53:00";
  internal const string SourceRevision = "60684";

  private ThisAssembly()
  {
  }
}
