// Java side of com.elnonix.iam.InAppMessage and DisplayContent: a message read from its JSON
// ({"name": …, "display_type": …, "display": {…}}), whose display content is the "display" JSON.
using com.elnonix.json;

namespace com.elnonix.iam {

	public interface DisplayContent : JsonSerializable {
	}

	public sealed class InAppMessage {
		readonly string type;
		readonly string? name;
		readonly DisplayContent displayContent;

		InAppMessage (string type, string? name, DisplayContent displayContent)
		{
			this.type = type;
			this.name = name;
			this.displayContent = displayContent;
		}

		public static InAppMessage fromJson (JsonValue json)
		{
			var type = json.opt ("display_type").getString () ?? throw new JsonException ("An in-app message needs a display_type: " + json);
			return new InAppMessage (type, json.opt ("name").getString (), new Content (json.opt ("display")));
		}

		public string getType () => type;

		public string? getName () => name;

		public DisplayContent getDisplayContent () => displayContent;

		sealed class Content : DisplayContent {
			readonly JsonValue json;

			public Content (JsonValue json)
			{
				this.json = json;
			}

			public JsonValue toJsonValue () => json;
		}
	}
}
