/*
 * Base contract for the screen interfaces: runs work on the main thread, picks a date through a
 * callback, shows messages and fixed notices, and shows or hides a background-task indicator.
 */
using System;

namespace Velnotor.Mobile.Common.Views
{
    public interface IView
    {
        void RunOnMainThread(Action action);

        void ShowDatePicker(DateTimeOffset originalDate, Action<DateTimeOffset> resultCallback);

        void NotifyUser(string title, string text);
        void NotifyServerDownForMaintenance();
        void NotifyParkMobileTokenRevoked();
        void NotifyTokenExpired();
        void NotifyNoAppAccess();
        void IndicateBackgroundTaskRunning();
        void DismissBackgroundTaskRunning();
    }
}
