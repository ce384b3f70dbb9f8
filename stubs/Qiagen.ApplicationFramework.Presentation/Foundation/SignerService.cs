// Stand-in for the framework's signer of exported files (Qiagen.ApplicationFramework.Foundation.Services).
namespace Qiagen.ApplicationFramework.Foundation.Services
{
    public interface IQiasymphonySignerService
    {
        /// <summary>The line that, appended to a text, lets a reader check the text is unchanged.</summary>
        string GetQiaSymphonySignatureLine(string text);
    }
}
