// Stand-in for ServiceStack.ServiceClientBase (ServiceStack.Client), which no registry here serves.
// It does real HTTP through HttpWebRequest: the path comes from the request's [Route] for the verb,
// {Name} is filled from the request's properties, the other properties go as query string on
// GET/DELETE/HEAD and the request goes as a JSON body on POST/PUT/PATCH (JSON by ServiceStack.Text).
// A status of 400 or more becomes WebServiceException.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using ServiceStack.Text;

namespace ServiceStack
{
    public abstract class ServiceClientBase
    {
        private static readonly Regex Placeholder = new Regex(@"\{(\w+)\}");

        private readonly string baseUri;

        protected ServiceClientBase()
        {
        }

        protected ServiceClientBase(string baseUri)
        {
            this.baseUri = baseUri;
        }

        /// <summary>Sent with every request.</summary>
        public NameValueCollection Headers { get; } = new NameValueCollection();

        public TimeSpan? Timeout { get; set; }

        /// <summary>Called before the request is sent.</summary>
        public Action<HttpWebRequest> RequestFilter { get; set; }

        /// <summary>Called with every answer below 400, before its body is read.</summary>
        public Action<HttpWebResponse> ResponseFilter { get; set; }

        public TResponse Get<TResponse>(IReturn<TResponse> requestDto)
        {
            return Read<TResponse>(Send("GET", requestDto));
        }

        public void Get(IReturnVoid requestDto)
        {
            Send("GET", requestDto).Dispose();
        }

        public TResponse Post<TResponse>(IReturn<TResponse> requestDto)
        {
            return Read<TResponse>(Send("POST", requestDto));
        }

        public void Post(IReturnVoid requestDto)
        {
            Send("POST", requestDto).Dispose();
        }

        /// <summary>The answer is returned open; the caller disposes it.</summary>
        public virtual HttpWebResponse Post(object requestDto)
        {
            return Send("POST", requestDto);
        }

        public TResponse Put<TResponse>(IReturn<TResponse> requestDto)
        {
            return Read<TResponse>(Send("PUT", requestDto));
        }

        /// <summary>The answer is returned open; the caller disposes it.</summary>
        public HttpWebResponse Put(object requestDto)
        {
            return Send("PUT", requestDto);
        }

        public TResponse Delete<TResponse>(IReturn<TResponse> requestDto)
        {
            return Read<TResponse>(Send("DELETE", requestDto));
        }

        public void Delete(IReturnVoid requestDto)
        {
            Send("DELETE", requestDto).Dispose();
        }

        public void Patch(IReturnVoid requestDto)
        {
            Send("PATCH", requestDto).Dispose();
        }

        /// <summary>The answer has no body; only its status tells.</summary>
        public HttpWebResponse Head(object requestDto)
        {
            return Send("HEAD", requestDto);
        }

        private HttpWebResponse Send(string verb, object requestDto)
        {
            var hasBody = verb == "POST" || verb == "PUT" || verb == "PATCH";
            var request = (HttpWebRequest)WebRequest.Create(GetUrl(verb, requestDto, !hasBody));
            request.Method = verb;
            request.Accept = "application/json";
            foreach (string name in Headers)
                request.Headers[name] = Headers[name];
            if (Timeout.HasValue)
                request.Timeout = request.ReadWriteTimeout = (int)Timeout.Value.TotalMilliseconds;
            if (hasBody)
                request.ContentType = "application/json";
            RequestFilter?.Invoke(request);

            try
            {
                if (hasBody)
                {
                    var body = Encoding.UTF8.GetBytes(JsonSerializer.SerializeToString(requestDto, requestDto.GetType()));
                    using (var stream = request.GetRequestStream())
                        stream.Write(body, 0, body.Length);
                }
                var response = (HttpWebResponse)request.GetResponse();
                ResponseFilter?.Invoke(response);
                return response;
            }
            catch (WebException e) when (e.Response is HttpWebResponse)
            {
                using (var response = (HttpWebResponse)e.Response)
                {
                    throw new WebServiceException(response.StatusDescription, (int)response.StatusCode, ReadBody(response));
                }
            }
        }

        private static TResponse Read<TResponse>(HttpWebResponse response)
        {
            using (response)
            {
                var body = ReadBody(response);
                return string.IsNullOrWhiteSpace(body) ? default(TResponse) : JsonSerializer.DeserializeFromString<TResponse>(body);
            }
        }

        private static string ReadBody(HttpWebResponse response)
        {
            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                return reader.ReadToEnd();
        }

        /// <summary>
        /// Takes the first [Route] for the verb whose placeholders are all set, else the first for
        /// the verb (a route without verbs fits every verb).
        /// </summary>
        private string GetUrl(string verb, object requestDto, bool withQuery)
        {
            var properties = requestDto.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0).ToList();
            Func<string, PropertyInfo> find = name => properties.FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase));
            var routes = requestDto.GetType().GetCustomAttributes<RouteAttribute>(true)
                .Where(r => r.Verbs == null || r.Verbs.ToUpperInvariant().Split(' ', ',').Contains(verb)).ToList();
            var route = routes.FirstOrDefault(r => Placeholder.Matches(r.Path).Cast<Match>()
                    .All(m => find(m.Groups[1].Value)?.GetValue(requestDto) != null))
                ?? routes.FirstOrDefault();
            if (route == null)
                throw new InvalidOperationException("No route for " + verb + " " + requestDto.GetType().Name);

            var used = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            var path = Placeholder.Replace(route.Path, m =>
            {
                used.Add(m.Groups[1].Value);
                return Uri.EscapeDataString(Format(find(m.Groups[1].Value)?.GetValue(requestDto)));
            });
            var url = (baseUri ?? string.Empty).TrimEnd('/') + "/" + path.TrimStart('/');
            if (!withQuery)
                return url;

            var query = properties.Where(p => !used.Contains(p.Name))
                .Select(p => new { p.Name, Value = p.GetValue(requestDto) })
                .Where(p => p.Value != null)
                .Select(p => Uri.EscapeDataString(p.Name) + "=" + Uri.EscapeDataString(Format(p.Value)));
            var queryString = string.Join("&", query);
            return queryString.Length == 0 ? url : url + "?" + queryString;
        }

        /// <summary>Strings as they are; other values in ServiceStack.Text's JSV form.</summary>
        private static string Format(object value)
        {
            return value == null ? string.Empty : value as string ?? value.ToJsv();
        }
    }
}
