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
				 
				// Subscribed before the upload starts, so completion cannot be missed. A new
				// handler is added on every call.
				webClient.UploadStringCompleted += (s, e) => 
				{
					if (e.Error != null)
						tcs.SetException(e.Error);
					else
						tcs.SetResult(e.Result);
				  
				};
				 
				 

				await Task.Run(() => webClient.UploadStringAsync(new Uri(uri), data));
		 		 
				// Blocks until the completed event sets a result or an exception.
				return tcs.Task.Result;
		 
		}
	}
}
