// Stand-in for the Business Central web API and its OAuth token endpoint: an HTTP server on
// 127.0.0.1 that serves the items and sales prices of a JSON data file and keeps what is posted.
// Usage: BusinessCentralStub <port> <client id> <client secret> <company> <data file>
// Token: POST /token. API: /api/companies(<company>)/<entity>.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

namespace BusinessCentralStub
{
    static class Program
    {
        // The posted entities and the fields that make a record's key.
        static readonly Dictionary<string, string[]> Keys = new Dictionary<string, string[]>
        {
            { "ReceiptsView", new[] { "Receipt_ID" } },
            { "ReceiptDetailsView", new[] { "Movement_Id" } },
            { "ReceiptPaymentsView", new[] { "Receipt_Payment_Id" } },
            { "MoneyMovementsOut", new[] { "Money_Movement_Id" } },
            { "IposItemTracking", new[] { "Movement_Id", "Serial_No", "Lot_No" } }
        };
        static readonly Dictionary<string, List<JsonNode>> Posted = new Dictionary<string, List<JsonNode>>();
        /// <summary>
        /// Issued tokens stay valid for the whole life of the process and never expire here,
        /// although the token reply says expires_in 3600; the real service rejects a token once
        /// that time has passed.
        /// </summary>
        static readonly HashSet<string> Tokens = new HashSet<string>();
        static string clientId, clientSecret, company;
        static JsonNode data;

        static void Main(string[] args)
        {
            clientId = args[1];
            clientSecret = args[2];
            company = args[3];
            data = JsonNode.Parse(File.ReadAllText(args[4]));
            foreach (string entity in Keys.Keys) Posted[entity] = new List<JsonNode>();
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
            listener.Start();
            Console.WriteLine("Business Central stand-in listening on http://127.0.0.1:" + args[0] + "/");
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    Handle(context.Request, context.Response);
                }
                catch (Exception e)
                {
                    Reply(context.Response, 500, "Internal Server Error", Error("Internal", e.Message));
                }
            }
        }

        static void Handle(HttpListenerRequest request, HttpListenerResponse response)
        {
            string path = Uri.UnescapeDataString(request.Url.AbsolutePath);
            if (request.HttpMethod == "POST" && path == "/token")
            {
                Token(request, response);
                return;
            }
            string authorization = request.Headers["Authorization"] ?? "";
            if (!authorization.StartsWith("Bearer ") || !Tokens.Contains(authorization.Substring(7)))
            {
                Reply(response, 401, "Unauthorized", Error("Unauthorized", "The request has no bearer token issued here."));
                return;
            }
            Match match = Regex.Match(path, @"^/api/companies\((.*)\)/(\w+)$");
            if (!match.Success || match.Groups[1].Value != company)
            {
                Reply(response, 404, "Not Found", Error("BadRequest_NotFound", "No company or resource at " + path + "."));
                return;
            }
            string entity = match.Groups[2].Value;
            if (request.HttpMethod == "GET" && entity == "itemsipos")
            {
                // Only the exact value itemsvariant turns expansion on, and any other $expand
                // value is treated as no expansion; the real OData API rejects an unknown
                // navigation property.
                bool expand = request.QueryString["$expand"] == "itemsvariant";
                var items = new JsonArray();
                foreach (JsonNode item in data["itemsipos"].AsArray())
                {
                    JsonObject copy = item.DeepClone().AsObject();
                    if (!expand) copy.Remove("itemsvariant");
                    else if (copy["itemsvariant"] == null) copy["itemsvariant"] = new JsonArray();
                    items.Add(copy);
                }
                Reply(response, 200, "OK", new JsonObject { ["value"] = items });
            }
            else if (request.HttpMethod == "GET" && entity == "customsalesprices")
            {
                string filter = request.QueryString["$filter"];
                // Only one filter form, startingDate lt <time>, is understood, and any other gives
                // 400; the real API accepts general OData $filter expressions.
                Match before = Regex.Match(filter ?? "", @"^startingDate lt (\S+)$");
                if (filter != null && !before.Success)
                {
                    Reply(response, 400, "Bad Request", Error("BadRequest", "Unsupported filter: " + filter));
                    return;
                }
                var prices = new JsonArray();
                foreach (JsonNode price in data["customsalesprices"].AsArray())
                {
                    if (filter == null || ParseTime((string)price["startingDate"]) < ParseTime(before.Groups[1].Value)) prices.Add(price.DeepClone());
                }
                Reply(response, 200, "OK", new JsonObject { ["value"] = prices });
            }
            else if (Keys.ContainsKey(entity) && request.HttpMethod == "GET")
            {
                var records = new JsonArray();
                foreach (JsonNode record in Posted[entity]) records.Add(record.DeepClone());
                Reply(response, 200, "OK", new JsonObject { ["value"] = records });
            }
            else if (Keys.ContainsKey(entity) && request.HttpMethod == "POST")
            {
                JsonNode record = JsonNode.Parse(new StreamReader(request.InputStream).ReadToEnd());
                if (Posted[entity].Exists(stored => KeyOf(entity, stored) == KeyOf(entity, record)))
                {
                    Reply(response, 400, "Bad Request", Error("Internal_EntityWithSameKeyExists", "The record already exists."));
                    return;
                }
                Posted[entity].Add(record);
                Reply(response, 201, "Created", record);
            }
            else
            {
                Reply(response, 404, "Not Found", Error("BadRequest_NotFound", "No resource " + entity + " for " + request.HttpMethod + "."));
            }
        }

        /// <summary>
        /// Client credentials: the client id and secret come URL-encoded in a Basic Authorization header.
        /// </summary>
        static void Token(HttpListenerRequest request, HttpListenerResponse response)
        {
            string authorization = request.Headers["Authorization"] ?? "";
            // Credentials are read only from a Basic header, so a client id and secret sent in the
            // form body get 401 here, while real client-credentials token endpoints also accept
            // them in the body.
            string[] pair = authorization.StartsWith("Basic ") ? Encoding.UTF8.GetString(Convert.FromBase64String(authorization.Substring(6))).Split(':', 2) : new string[0];
            if (pair.Length != 2 || WebUtility.UrlDecode(pair[0]) != clientId || WebUtility.UrlDecode(pair[1]) != clientSecret)
            {
                Reply(response, 401, "Unauthorized", new JsonObject { ["error"] = "invalid_client", ["error_description"] = "The client id or secret is not known." });
                return;
            }
            string token = Convert.ToBase64String(RandomNumberGenerator.GetBytes(32));
            Tokens.Add(token);
            Reply(response, 200, "OK", new JsonObject { ["access_token"] = token, ["token_type"] = "Bearer", ["expires_in"] = 3600 });
        }

        static string KeyOf(string entity, JsonNode record)
        {
            var parts = new List<string>();
            foreach (string field in Keys[entity]) parts.Add(record[field]?.ToString());
            return string.Join("\n", parts);
        }

        static DateTime ParseTime(string text)
        {
            return DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal);
        }

        static JsonObject Error(string code, string message)
        {
            return new JsonObject { ["error"] = new JsonObject { ["code"] = code, ["message"] = message } };
        }

        static void Reply(HttpListenerResponse response, int status, string reason, JsonNode body)
        {
            byte[] content = Encoding.UTF8.GetBytes(body.ToJsonString());
            response.StatusCode = status;
            response.StatusDescription = reason;
            response.ContentType = "application/json; charset=utf-8";
            response.ContentLength64 = content.Length;
            response.OutputStream.Write(content, 0, content.Length);
            response.Close();
        }
    }
}
