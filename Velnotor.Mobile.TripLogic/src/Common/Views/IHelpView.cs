/*
 * Help screen contract with a single call that loads its web content.
 */
using Velnotor.Mobile.Common.Views;

namespace Velnotor.Mobile.Triplogic.Common.Views
{
    public interface IHelpView : IView
    {
        void LoadWebView();
    }
}
