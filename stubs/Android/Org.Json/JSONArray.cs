// Stand-in for Android's org.json.JSONArray: a JSON array read from text (System.Text.Json underneath).
using System.Text.Json.Nodes;

namespace Org.Json
{
	public partial class JSONArray : Java.Lang.Object
	{
		internal readonly JsonArray node;

		public JSONArray (string json)
		{
			node = JsonNode.Parse (json).AsArray ();
		}
	}
}
