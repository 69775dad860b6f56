/*
 * Password creation screen whose only extra step opens PIN setup.
 */
namespace Velnotor.Mobile.Common.Views
{
    public interface ICreatePasswordView : IView
    {
        void NavigateToSetPin();
    }
}
