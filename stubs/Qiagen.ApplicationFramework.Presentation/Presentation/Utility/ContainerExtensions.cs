// Stand-in for the framework's container extensions (Qiagen.ApplicationFramework.Presentation.Utility).
using Qiagen.ApplicationFramework.Presentation.MVVM;
using Unity;

namespace Qiagen.ApplicationFramework.Presentation.Utility
{
    public static class ContainerExtensions
    {
        /// <summary>Pairs a view model with its view: preparing the view model creates the view and sets its ViewModel.</summary>
        public static IUnityContainer InjectAssociatedViewType<TViewModel, TView>(this IUnityContainer container)
            where TViewModel : IViewModel
            where TView : IView
        {
            return container.RegisterType<IView, TView>(typeof(TViewModel).FullName);
        }
    }
}
