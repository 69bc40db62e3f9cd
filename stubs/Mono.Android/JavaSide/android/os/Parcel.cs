// Java side of android.os.Parcel and Parcelable: a parcel holds the written values in order and
// reads them back from its data position.
using System.Collections.Generic;

namespace android.os {

	public interface Parcelable {
		int describeContents ();

		void writeToParcel (Parcel dest, int flags);

		public interface Creator {
			object createFromParcel (Parcel source);
		}
	}

	public sealed class Parcel {
		readonly List<object?> values = new List<object?> ();
		int position;

		Parcel ()
		{
		}

		public static Parcel obtain () => new Parcel ();

		public void setDataPosition (int pos) => position = pos;

		public void writeString (string? value)
		{
			if (position < values.Count)
				values [position] = value;
			else
				values.Add (value);
			position++;
		}

		public string? readString () => (string?) values [position++];
	}
}
