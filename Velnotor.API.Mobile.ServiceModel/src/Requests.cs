#if ANDROID || __IOS__ || XAMARIN
#define CLIENT
#elif WINDOWS_PHONE
#elif SILVERLIGHT
#elif NETFX_CORE
#else //MonoTouch, Mono (.NET 4.0), .NET 3.5, .NET 4.0
#define SERVER
#endif
                     
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using ServiceStack;

namespace Velnotor.API.Mobile.ServiceModel
{
    [Route("/devicetoken", "POST")]
    public class DeviceTokenInsertRequest : SimpleRequest<Velnotor.API.ServiceModel.DeviceToken>
    {
        public string Token { get; set; }
        public int Type { get; set; }
        public bool UseSandbox { get; set; }

        public override string ToString()
        {
            return "[DeviceTokenInsertRequest: {0}, {1}, {2}]".Fmt(Token, Type, UseSandbox);
        }
    }

    [Route("/devicetoken/{PreviousToken}", "PUT")]
    public class DeviceTokenUpdateRequest : SimpleRequest<Velnotor.API.ServiceModel.DeviceToken>
    {
        public string PreviousToken { get; set; }
        public string Token { get; set; }
        public int Type { get; set; }
        public bool UseSandbox { get; set; }

        public override string ToString()
        {
            return "[DeviceTokenUpdateRequest: {0}, {1}, {2}, {3}]".Fmt(PreviousToken, Token, Type, UseSandbox);
        }
    }

    [Route("/pushnotifications/options", "GET")]
    [Route("/pushnotifications/{NotificationId}/options", "GET")]
    public class PushNotificationOptionsQueryCollectionRequest : GetCollectionRequest<Velnotor.API.ServiceModel.NotificationOption, PushNotificationOptionCollectionResponse>
    {
        public Velnotor.API.ServiceModel.Notification? NotificationId { get; set; }

        public override string ToString()
        {
            return "[PushNotificationOptionsQueryCollectionRequest: {0}]".Fmt(NotificationId);
        }

    }

    public class PushNotificationOptionCollectionResponse : GetCollectionResponse<Velnotor.API.ServiceModel.NotificationOption>
    {
        public PushNotificationOptionCollectionResponse() : this(new List<Velnotor.API.ServiceModel.NotificationOption>()) { }
        public PushNotificationOptionCollectionResponse(IEnumerable<Velnotor.API.ServiceModel.NotificationOption> result, int pageNumber = 1, int pageSize = 0, int totalItemCount = 0) : base(result, pageNumber, pageSize, totalItemCount) { }
    }

    [Route("/pushnotifications", "GET")]
    [Route("/pushnotifications/{VehicleId}", "GET")]
    public class PushNotificationQueryCollectionRequest : 
        GetCollectionRequest<Velnotor.API.ServiceModel.Notification, PushNotificationCollectionResponse>
    {
        public ulong? VehicleId { get; set; }
    }

    [Route("/pushnotifications/options/{Id}", "POST DELETE")]
    public class PushNotificationOptionUpdateRequest : IReturnVoid
    {
        public Velnotor.API.ServiceModel.NotificationOption Id { get; set; }

        public override string ToString()
        {
            return "[PushNotificationOptionUpdateRequest: {0}]".Fmt(Id);
        }
    }

    [Route("/pushnotifications/{Id}", "POST DELETE")]
    public class PushNotificationUpdateRequest : IReturnVoid
    {
        public Velnotor.API.ServiceModel.Notification Id { get; set; }
    }
}
