// Java side of com.elnonix.json: JSON values over System.Text.Json.
using System;
using Nodes = System.Text.Json.Nodes;

namespace com.elnonix.json {

	public interface JsonSerializable {
		JsonValue toJsonValue ();
	}

	public class JsonException : Exception {
		public JsonException (string message, Exception? cause = null) : base (message, cause)
		{
		}
	}

	public sealed class JsonValue : JsonSerializable {
		public static readonly JsonValue NULL = new JsonValue (null);

		readonly Nodes.JsonNode? node;

		JsonValue (Nodes.JsonNode? node)
		{
			this.node = node;
		}

		public static JsonValue parseString (string? jsonString)
		{
			if (jsonString == null)
				return NULL;
			try {
				return new JsonValue (Nodes.JsonNode.Parse (jsonString));
			} catch (System.Text.Json.JsonException e) {
				throw new JsonException ("Unable to parse string: " + jsonString, e);
			}
		}

		public JsonValue toJsonValue () => this;

		public string toString () => node?.ToJsonString () ?? "null";

		public override string ToString () => toString ();

		// The value under a key of a JSON map, or NULL.
		public JsonValue opt (string key) => node is Nodes.JsonObject map && map.TryGetPropertyValue (key, out var value) ? new JsonValue (value) : NULL;

		public string? getString () => node is Nodes.JsonValue value && value.TryGetValue<string> (out var text) ? text : null;
	}
}
