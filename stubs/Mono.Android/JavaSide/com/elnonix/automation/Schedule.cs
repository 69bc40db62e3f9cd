// Java side of com.elnonix.automation.Schedule and ScheduleEdits: an automation schedule (an in-app
// message or actions, with an id and a group) and the edits that change one.
using System;
using com.elnonix.iam;
using com.elnonix.json;

namespace com.elnonix.automation {

	public sealed class Schedule {
		public const string TYPE_IN_APP_MESSAGE = "in_app_message";
		public const string TYPE_ACTION = "actions";
		public const string TYPE_DEFERRED = "deferred";

		readonly string id;
		readonly string? group;
		readonly string type;
		readonly object data;

		Schedule (string id, string? group, string type, object data)
		{
			this.id = id;
			this.group = group;
			this.type = type;
			this.data = data;
		}

		public static Builder newBuilder (InAppMessage message) => new Builder (TYPE_IN_APP_MESSAGE, message);

		public static Builder newBuilder (JsonValue actions) => new Builder (TYPE_ACTION, actions);

		public string getId () => id;

		public string? getGroup () => group;

		public string getType () => type;

		public object getData () => data;

		internal Schedule edited (ScheduleEdits edits) => new Schedule (id, edits.getGroup () ?? group, type, data);

		public sealed class Builder {
			readonly string type;
			readonly object data;
			string? id;
			string? group;

			internal Builder (string type, object data)
			{
				this.type = type;
				this.data = data;
			}

			public Builder setId (string id)
			{
				this.id = id;
				return this;
			}

			public Builder setGroup (string? group)
			{
				this.group = group;
				return this;
			}

			public Schedule build () => new Schedule (id ?? Guid.NewGuid ().ToString (), group, type, data);
		}
	}

	public sealed class ScheduleEdits {
		readonly string? group;

		ScheduleEdits (string? group)
		{
			this.group = group;
		}

		public static Builder newBuilder () => new Builder ();

		public string? getGroup () => group;

		public sealed class Builder {
			string? group;

			public Builder setGroup (string? group)
			{
				this.group = group;
				return this;
			}

			public ScheduleEdits build () => new ScheduleEdits (group);
		}
	}
}
