/*
 * Dealer choice screen: lists dealers with one selected, zooms to coordinates, shows the distance
 * as text and finishes registration.
 */
using System.Collections.Generic;
using Velnotor.API.ServiceModel;
using Velnotor.Mobile.Common.Models;

namespace Velnotor.Mobile.Common.Views
{
    public interface ISelectDealerView : IView
    {
        void SetDealers(List<Models.Dealer> dealers, Models.Dealer selected);
        void Zoom(List<Models.Coordinate> c);
        void SetDistanceToDealer(string value);
        void NavigateToRegistrationDone();
    }
}
