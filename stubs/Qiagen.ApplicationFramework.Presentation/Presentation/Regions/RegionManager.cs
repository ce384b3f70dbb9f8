// Stand-in for the framework's regions (Qiagen.ApplicationFramework.Presentation.Regions): named places of a
// view where the views of child view models are shown.
using System.Collections.Generic;
using Qiagen.ApplicationFramework.Presentation.MVVM;

namespace Qiagen.ApplicationFramework.Presentation.Regions
{
    public interface IRegionManager
    {
        void Show(string regionName, IView view);

        void Hide(string regionName, IView view);
    }

    public class RegionManager : IRegionManager
    {
        private readonly Dictionary<string, List<IView>> _activeViews = new Dictionary<string, List<IView>>();

        public void Show(string regionName, IView view)
        {
            var views = ActiveViews(regionName);
            if (view != null && !views.Contains(view))
            {
                views.Add(view);
            }
        }

        public void Hide(string regionName, IView view)
        {
            ActiveViews(regionName).Remove(view);
        }

        private List<IView> ActiveViews(string regionName)
        {
            if (!_activeViews.TryGetValue(regionName ?? string.Empty, out var views))
            {
                views = new List<IView>();
                _activeViews.Add(regionName ?? string.Empty, views);
            }
            return views;
        }
    }
}
