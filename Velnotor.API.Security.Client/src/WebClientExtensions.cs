using System;
using System.Net;
using System.Threading.Tasks;

namespace Velnotor.API.Security.Client
{
	public static class WebClientExtensions
	{
			public static async Task<string> UploadStringAsyncTask(this WebClient webClient, string uri, string data)
		{

				var tcs = new TaskCompletionSource<string>();
				 
				// Subscribed before the upload starts, so completion cannot be missed. Each call's
				// handler removes itself when it fires.
				UploadStringCompletedEventHandler handler = null;
				handler = (s, e) => 
				{
					webClient.UploadStringCompleted -= handler;
					if (e.Error != null)
						tcs.SetException(e.Error);
					else
						tcs.SetResult(e.Result);
				  
				};
				 
				 

				webClient.UploadStringCompleted += handler;
				await Task.Run(() => webClient.UploadStringAsync(new Uri(uri), data));
		 		 
				// Waits asynchronously until the completed event sets a result or an exception.
				return await tcs.Task;
		 
		}
	}
}
