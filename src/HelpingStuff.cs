using Ralsatra.ApplicationFramework.Foundation.Resources;
using Ralsatra.ApplicationFramework.Presentation.Commands;
using Ralsatra.ApplicationFramework.Presentation.Regions;


/// <summary>
/// Declares no members. Being internal, it is visible only inside this assembly.
/// </summary>
internal class HelpingStuff
{
}
