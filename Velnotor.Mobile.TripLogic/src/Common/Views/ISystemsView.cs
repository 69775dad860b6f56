/*
 * Signals are held as definition and value pairs; OnDataChanged is a separate notification call.
 */
using System;
using System.Collections.Generic;
using Velnotor.Mobile.Common.Models;
using Velnotor.Mobile.Common.Views;

namespace Velnotor.Mobile.TripLogic.Common.Views
{
    public interface ISystemsView : IView
    {
        List<Tuple<SignalDefinition, SignalValue>> SignalData { get; set; }

        void OnDataChanged();
    }
}
