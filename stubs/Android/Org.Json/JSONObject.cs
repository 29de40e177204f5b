// Stand-in for Android's org.json.JSONObject: a JSON object read from text (System.Text.Json underneath).
using System.Text.Json.Nodes;

namespace Org.Json
{
	public partial class JSONObject : Java.Lang.Object
	{
		internal readonly JsonObject node;

		public JSONObject (string json)
		{
			node = JsonNode.Parse (json).AsObject ();
		}
	}
}
