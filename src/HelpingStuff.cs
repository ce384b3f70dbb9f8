using Qiagen.ApplicationFramework.Presentation.Commands;
using Qiagen.ApplicationFramework.Presentation.Regions;


/// <summary>
/// Declares no members. Being internal, it is visible only inside this assembly.
/// </summary>
internal class HelpingStuff
{
}
