// Stand-in for the region-navigation part of the MVVM framework that 009's dialogs use
// (not served by the NuGet proxy): the navigation-aware contract and the context with its
// parameters, as the dialog reads them.
using System.Collections.Generic;

namespace Prism.Regions
{
    public interface INavigationAware
    {
        bool IsNavigationTarget(NavigationContext navigationContext);
        void OnNavigatedTo(NavigationContext navigationContext);
        void OnNavigatedFrom(NavigationContext navigationContext);
    }

    public class NavigationContext
    {
        public NavigationContext(NavigationParameters parameters)
        {
            Parameters = parameters ?? new NavigationParameters();
        }

        public NavigationParameters Parameters { get; }
    }

    public class NavigationParameters : Dictionary<string, object>
    {
    }
}
