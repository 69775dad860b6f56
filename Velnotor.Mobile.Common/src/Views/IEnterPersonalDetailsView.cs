/*
 * Personal details screen that moves on to password creation.
 */
namespace Velnotor.Mobile.Common.Views
{
    public interface IEnterPersonalDetailsView : IView
    { 
        void NavigateToCreatePassword();
    }
}
