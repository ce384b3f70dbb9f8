// Stand-in for the framework's file name rules (Qiagen.ApplicationFramework.Presentation.Dialogs.Files).
using System.Text.RegularExpressions;

namespace Qiagen.ApplicationFramework.Presentation.Dialogs.Files
{
    public static class FileHandlingRegex
    {
        /// <summary>Characters that a file name must not hold: \ | ` ~ / : * ? @ , &amp; { } " &lt; &gt;</summary>
        public static readonly Regex InvalidFileNameCharactersRegex = new Regex(@"[\\|`~/:*?@,&{}""<>]");

        /// <summary>Names that Windows keeps for devices, with or without an extension (tested in upper case).</summary>
        public static readonly Regex InvalidFileNamesRegex = new Regex(@"^(CON|PRN|AUX|NUL|COM[1-9]|LPT[1-9])(\..*)?$");
    }
}
