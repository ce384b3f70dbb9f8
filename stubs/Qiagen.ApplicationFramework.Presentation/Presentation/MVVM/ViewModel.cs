// Stand-in for the framework's MVVM contracts (Qiagen.ApplicationFramework.Presentation.MVVM).
namespace Qiagen.ApplicationFramework.Presentation.MVVM
{
    public interface IViewModel
    {
    }
}
