// A small working replacement of the mobile API server and its token endpoint, which can't be had.
// In memory, on 127.0.0.1 and a free port, started by the constructor and stopped by Dispose. The
// token endpoint takes the password and refresh grants with Basic client authentication; the API
// routes come from the [Route] attributes of the request types that Handlers.cs answers, the path,
// query and JSON body are bound onto the request, and the answer goes back as JSON through
// ServiceStack.Text, as the client sends it. A call without a valid bearer token gets 401.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Web;
using ServiceStack;
using ServiceStack.Text;
using Velnotor.API.Mobile.ServiceModel;
using Velnotor.API.Security.Common;
using Velnotor.API.ServiceModel;

namespace Stubs.ApiServer
{
    public sealed partial class ApiServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly object gate = new object();
        private readonly Dictionary<Type, Func<Account, object, object>> handlers = new Dictionary<Type, Func<Account, object, object>>();
        private readonly List<(string Verbs, Regex Path, Type Request)> routes = new List<(string, Regex, Type)>();
        private readonly Dictionary<string, (Account Account, DateTime Expires)> accessTokens = new Dictionary<string, (Account, DateTime)>();
        private readonly Dictionary<string, Account> refreshTokens = new Dictionary<string, Account>();

        public ApiServer(string clientId, string clientSecret)
        {
            ClientId = clientId;
            ClientSecret = clientSecret;
            AddHandlers();
            // Routes with fewer placeholders first, so that /trips/summary is not taken for /trips/{TripId}.
            foreach (var type in handlers.Keys)
                foreach (var route in type.GetCustomAttributes<RouteAttribute>(true))
                    routes.Add((route.Verbs?.ToUpperInvariant(), new Regex("^" + Regex.Replace(Regex.Escape(route.Path), @"\\\{(\w+)}", "(?<$1>[^/]+)") + "/?$", RegexOptions.IgnoreCase), type));
            routes.Sort((a, b) => a.Path.GetGroupNames().Length - b.Path.GetGroupNames().Length);

            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            BaseUrl = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            listener.Prefixes.Add(BaseUrl);
            listener.Start();
            Task.Run(Listen);
        }

        public string BaseUrl { get; }

        public string TokenUrl => BaseUrl + "token";

        public string ClientId { get; }

        public string ClientSecret { get; }

        public TimeSpan AccessTokenLifetime { get; set; } = TimeSpan.FromHours(1);

        /// <summary>Down: every call, the token endpoint's too, answers 503.</summary>
        public bool DownForMaintenance { get; set; }

        public List<Account> Accounts { get; } = new List<Account>();

        public List<TripType> TripTypes { get; } = new List<TripType>();

        public List<ApprovalLevel> ApprovalLevels { get; } = new List<ApprovalLevel>();

        public void Dispose()
        {
            listener.Close();
        }

        private async Task Listen()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await listener.GetContextAsync();
                }
                catch (Exception)
                {
                    return;
                }
                _ = Task.Run(() => Serve(context));
            }
        }

        private void Serve(HttpListenerContext context)
        {
            var request = context.Request;
            int status = 200;
            string json;
            try
            {
                var body = new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd();
                lock (gate)
                {
                    if (DownForMaintenance)
                        throw new ApiError(503, "ServiceUnavailable");
                    var path = request.Url.AbsolutePath;
                    json = request.HttpMethod == "POST" && path == new Uri(TokenUrl).AbsolutePath
                        ? Token(request.Headers["Authorization"], HttpUtility.ParseQueryString(body))
                        : Call(request, path, body);
                }
                if (json == null)
                    status = 204;
            }
            catch (ApiError e)
            {
                status = e.Status;
                json = e.Body;
            }
            catch (Exception e)
            {
                status = 500;
                json = Error("InternalServerError", e.Message);
            }
            using (var response = context.Response)
            {
                response.StatusCode = status;
                if (json == null)
                    return;
                var bytes = Encoding.UTF8.GetBytes(json);
                response.ContentType = "application/json";
                response.OutputStream.Write(bytes, 0, bytes.Length);
            }
        }

        /// <summary>The OAuth2 token endpoint: password grant (company\user) and refresh grant.</summary>
        private string Token(string authorization, System.Collections.Specialized.NameValueCollection form)
        {
            // Client credentials are accepted only in the Basic header, with the id and secret
            // joined as they stand. RFC 6749 also lets a server take client_id and client_secret
            // from the form body.
            if (authorization != "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(ClientId + ":" + ClientSecret)))
                throw new ApiError(401, null, "{\"error\":\"invalid_client\"}");
            Account account = null;
            if (form["grant_type"] == "password")
            {
                var name = form["username"] ?? string.Empty;
                if (!name.SplitUsernameCompany(out var username, out var company))
                    username = name;
                account = Accounts.FirstOrDefault(a => string.Equals(a.Company, company, StringComparison.OrdinalIgnoreCase)
                    && string.Equals(a.Username, username, StringComparison.OrdinalIgnoreCase) && a.Password == form["password"]);
            }
            else if (form["grant_type"] == "refresh_token" && refreshTokens.TryGetValue(form["refresh_token"] ?? string.Empty, out account))
            {
                // A refresh token is good for one refresh.
                refreshTokens.Remove(form["refresh_token"]);
            }
            // Each of these ends here as 400 invalid_grant: a missing or unknown grant_type, a
            // missing form field, a wrong name or password, and a used or unknown refresh token.
            // RFC 6749 has unsupported_grant_type for a grant type the server does not take, and
            // invalid_request for a missing parameter.
            if (account == null)
                throw new ApiError(400, null, "{\"error\":\"invalid_grant\"}");

            var access = Guid.NewGuid().ToString("N");
            var refresh = Guid.NewGuid().ToString("N");
            accessTokens[access] = (account, DateTime.UtcNow + AccessTokenLifetime);
            refreshTokens[refresh] = account;
            // Serve sends this answer without the Cache-Control: no-store header that RFC 6749
            // asks of token answers. expires_in is the whole seconds of AccessTokenLifetime, which
            // is 3600 by default.
            return JsonSerializer.SerializeToString(new Dictionary<string, object>
            {
                { "access_token", access }, { "refresh_token", refresh },
                { "expires_in", (long)AccessTokenLifetime.TotalSeconds }, { "token_type", "bearer" }
            });
        }

        private string Call(HttpListenerRequest request, string path, string body)
        {
            Match match = null;
            var route = routes.FirstOrDefault(r => (r.Verbs == null || r.Verbs.Split(' ', ',').Contains(request.HttpMethod))
                && (match = r.Path.Match(path)).Success);
            if (route.Request == null)
                throw new ApiError(404, "NotFound", "No route for " + request.HttpMethod + " " + path);

            var dto = body.Length > 0 ? JsonSerializer.DeserializeFromString(body, route.Request) : Activator.CreateInstance(route.Request);
            foreach (string key in request.QueryString)
                Bind(dto, key, request.QueryString[key]);
            foreach (var name in route.Path.GetGroupNames().Skip(1))
                Bind(dto, name, Uri.UnescapeDataString(match.Groups[name].Value));

            var account = dto is ResetPasswordRequest ? null : Caller(request.Headers["Authorization"]);
            var result = Wrap(dto, handlers[route.Request](account, dto));
            return result == null ? null : JsonSerializer.SerializeToString(result, result.GetType());
        }

        private static void Bind(object dto, string name, string value)
        {
            var property = dto.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            if (property != null && property.CanWrite)
                property.SetValue(dto, property.PropertyType == typeof(string) ? value : TypeSerializer.DeserializeFromString(value, property.PropertyType));
        }

        private Account Caller(string authorization)
        {
            const string bearer = "Bearer ";
            // A missing header, an unknown token and an expired token all answer 401 without the
            // WWW-Authenticate header that RFC 6750 asks for on such answers. The "Bearer " prefix
            // is matched case-sensitively, though HTTP authentication schemes are
            // case-insensitive.
            if (authorization == null || !authorization.StartsWith(bearer)
                || !accessTokens.TryGetValue(authorization.Substring(bearer.Length), out var token) || token.Expires <= DateTime.UtcNow)
                throw new ApiError(401, "Unauthorized");
            if (token.Account.AccessRevoked)
                throw new ApiError(403, "err_app_access_revoked");
            return token.Account;
        }

        /// <summary>
        /// Puts a handler's DTO or items into the request's answer type: items are paged by the
        /// request's Limit (or PageSize) and PageNumber.
        /// </summary>
        private static object Wrap(object request, object result)
        {
            var answerType = request.GetType().GetInterfaces()
                .FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IReturn<>))?.GetGenericArguments()[0];
            if (result == null || answerType == null || answerType.IsInstanceOfType(result))
                return result;
            var answer = Activator.CreateInstance(answerType);
            var resultProperty = answerType.GetProperty("Result");
            if (!(result is IEnumerable items))
            {
                resultProperty.SetValue(answer, result);
                return answer;
            }
            Func<string, int?> number = name => (int?)request.GetType().GetProperty(name)?.GetValue(request);
            var all = items.Cast<object>().ToList();
            var size = number("Limit") ?? number("PageSize") ?? all.Count;
            var page = number("PageNumber") ?? 1;
            var list = (IList)Activator.CreateInstance(resultProperty.PropertyType);
            foreach (var item in all.Skip((page - 1) * size).Take(size))
                list.Add(item);
            resultProperty.SetValue(answer, list);
            answerType.GetProperty("PageNumber").SetValue(answer, page);
            answerType.GetProperty("PageSize").SetValue(answer, size);
            answerType.GetProperty("TotalItemCount").SetValue(answer, all.Count);
            return answer;
        }

        private static string Error(string code, string message)
        {
            return JsonSerializer.SerializeToString(new Dictionary<string, Dictionary<string, string>>
            {
                { "ResponseStatus", new Dictionary<string, string> { { "ErrorCode", code }, { "Message", message } } }
            });
        }

        /// <summary>An answer with a status of 400 or more.</summary>
        private sealed class ApiError : Exception
        {
            public ApiError(int status, string code, string message = null)
                : base(message ?? code)
            {
                Status = status;
                Body = code == null ? message : Error(code, Message);
            }

            public int Status { get; }

            public string Body { get; }
        }
    }
}
