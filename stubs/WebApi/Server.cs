// Stand-in for the trucking web API server: an HttpListener on 127.0.0.1 that checks each request's
// HMAC signature and answers the app's calls from a fresh in-memory copy of the data files.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using DorroRen.eCommerce.DalreTra;

namespace DalreTra.WebApi
{
	public partial class Server : IDisposable
	{
		readonly HttpListener listener = new HttpListener ();
		public readonly Store Store;

		/// <summary>
		/// The base address for DALRETRA_API_URL ({0} is the API version).
		/// </summary>
		public readonly string BaseUrl;

		public Server (int port, string dataFolder = null)
		{
			Store = new Store (dataFolder ?? Path.Combine (AppContext.BaseDirectory, "WebApiData"));
			listener.Prefixes.Add ("http://127.0.0.1:" + port + "/");
			listener.Start ();
			BaseUrl = "http://127.0.0.1:" + port + "/webapi/v{0}/";
			new Thread (Run) { IsBackground = true }.Start ();
		}

		public void Dispose ()
		{
			listener.Close ();
		}

		void Run ()
		{
			while (true) {
				HttpListenerContext context;
				try {
					context = listener.GetContext ();
				} catch (Exception) {
					return;
				}
				try {
					Answer (context.Request, context.Response);
				} catch (SerializationException) {
					context.Response.StatusCode = 400;
				} catch (Exception e) {
					Console.Error.WriteLine (e);
					context.Response.StatusCode = 500;
				}
				context.Response.Close ();
			}
		}

		void Answer (HttpListenerRequest request, HttpListenerResponse response)
		{
			var path = request.RawUrl.Split ('?') [0];
			var signer = Signer (request, path);
			var parts = Regex.Replace (path, "^/webapi/v[0-9]+/", "", RegexOptions.IgnoreCase).Trim ('/').ToLowerInvariant ().Split ('/');
			var ids = parts.Where (p => p.All (char.IsDigit)).Select (int.Parse).ToArray ();
			var route = request.HttpMethod + " " + string.Join ("/", parts.Select (p => p.All (char.IsDigit) ? "#" : p));
			if (signer == null || (signer == "" && route.Contains (" user") && route != "POST user")) {
				response.StatusCode = 401;
				return;
			}
			object answer;
			switch (route) {
			case "GET settings": answer = Store.Catalog.Settings; break;
			case "GET equipment": answer = Store.Catalog.All; break;
			case "GET equipment/general": answer = Store.Catalog.General; break;
			case "GET equipment/special": answer = Store.Catalog.Special; break;
			case "GET loads": answer = Store.Search (request.QueryString, false); break;
			case "GET loads/origindestination": answer = Store.Search (request.QueryString, true); break;
			case "GET loads/#":
				var load = Store.Market.Loads.Find (l => l.LoadNumber == ids [0]);
				if (load != null) {
					var xml = new MemoryStream ();
					new DataContractSerializer (typeof (AvailableLoad)).WriteObject (xml, load);
					Write (response, "application/xml", xml.ToArray ());
					return;
				}
				answer = null;
				break;
			case "POST trucks": answer = Store.AddTruck (Read<Truck> (request)); break;
			case "GET user": answer = Store.Account.Profile; break;
			case "PUT user": answer = Store.UpdateUser (Read<User> (request)); break;
			case "POST user":
				answer = Store.SignIn (Read<User> (request));
				if (answer == null) {
					response.StatusCode = 401;
					return;
				}
				break;
			case "GET user/alerts": answer = Store.Account.Alerts; break;
			case "GET user/carriers": answer = Store.Account.Carriers; break;
			case "GET user/carriercodes": answer = Store.CarrierCodes (); break;
			case "GET user/compliance": answer = Store.Account.Compliance; break;
			case "GET user/loads": answer = Store.Account.Loads.Select (r => r.Load).ToList (); break;
			case "GET user/loads/#": answer = Store.GetLoad (ids [0]); break;
			case "PUT user/loads/#": answer = Store.UpdateLoad (ids [0], Read<BookedLoad> (request)); break;
			case "POST user/loads/#/checkcalls": answer = Store.AddCheckCall (ids [0], Read<CheckCall> (request)); break;
			case "GET user/loads/#/#": answer = Store.GetStop (ids [0], ids [1]); break;
			case "PUT user/loads/#/#": answer = Store.UpdateStop (ids [0], ids [1], Read<Stop> (request)); break;
			case "GET user/loads/#/#/#": answer = Store.GetCommodity (ids [0], ids [1], ids [2]); break;
			case "PUT user/loads/#/#/#": answer = Store.UpdateCommodity (ids [0], ids [1], ids [2], Read<Commodity> (request)); break;
			default: answer = null; break;
			}
			if (answer == null) {
				response.StatusCode = 404;
				return;
			}
			var json = new MemoryStream ();
			new DataContractJsonSerializer (answer.GetType ()).WriteObject (json, answer);
			Write (response, "application/json", json.ToArray ());
		}

		/// <summary>
		/// The user name the request is signed for ("" when signed with App.Key), or null when the
		/// signature matches neither key.
		/// </summary>
		string Signer (HttpListenerRequest request, string path)
		{
			var header = request.Headers ["Authorization"] ?? "";
			var colon = header.LastIndexOf (':');
			var name = colon < 0 ? "" : header.Substring (0, colon);
			var hash = HttpUtility.UrlDecode (header.Substring (colon + 1));
			var toSign = Encoding.UTF8.GetBytes (request.HttpMethod + "\n" + request.Headers ["Content-Type"] + "\n" + path + "\n" + request.Headers ["X-Date"]);
			var profile = Store.Account.Profile;
			if (name == profile.UserName && Sign (profile.HashedPassword, toSign) == hash)
				return name;
			return Sign (App.Key, toSign) == hash ? "" : null;
		}

		static string Sign (string key, byte[] data)
		{
			return Convert.ToBase64String (HMACSHA1.HashData (Encoding.UTF8.GetBytes (key), data));
		}

		static T Read<T> (HttpListenerRequest request)
		{
			return (T)new DataContractJsonSerializer (typeof (T)).ReadObject (request.InputStream);
		}

		static void Write (HttpListenerResponse response, string contentType, byte[] body)
		{
			response.ContentType = contentType + "; charset=utf-8";
			response.ContentLength64 = body.Length;
			response.OutputStream.Write (body, 0, body.Length);
		}
	}
}
