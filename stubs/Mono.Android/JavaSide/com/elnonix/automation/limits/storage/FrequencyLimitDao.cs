// Java side of com.elnonix.automation.limits.storage: frequency constraints, their occurrences, and
// the store that keeps both.
using System.Collections.Generic;
using System.Linq;

namespace com.elnonix.automation.limits.storage {

	public interface FrequencyLimitDao {
		void insert (ConstraintEntity constraint);
		void insert (OccurrenceEntity occurrence);
		void update (ConstraintEntity constraint);
		void delete (ConstraintEntity entity);
		void delete (ICollection<object> constraintIds);
		IList<object> getConstraints ();
		IList<object> getConstraints (ICollection<object> constraintIds);
		IList<object> getOccurrences (string constraintId);
	}

	// At most count occurrences within range milliseconds.
	public sealed class ConstraintEntity {
		readonly string id;
		readonly int count;
		readonly long range;

		public ConstraintEntity (string id, int count, long range)
		{
			this.id = id;
			this.count = count;
			this.range = range;
		}

		public string getId () => id;

		public int getCount () => count;

		public long getRange () => range;
	}

	// An occurrence of a constraint at a time, in milliseconds since the epoch.
	public sealed class OccurrenceEntity {
		readonly string constraintId;
		readonly long time;

		public OccurrenceEntity (string constraintId, long time)
		{
			this.constraintId = constraintId;
			this.time = time;
		}

		public string getConstraintId () => constraintId;

		public long getTime () => time;
	}

	// Keeps constraints in the order they were inserted, one per id; a constraint's occurrences are
	// deleted with it.
	public sealed class InMemoryFrequencyLimitDao : FrequencyLimitDao {
		readonly object gate = new object ();
		readonly List<ConstraintEntity> constraints = new List<ConstraintEntity> ();
		readonly List<OccurrenceEntity> occurrences = new List<OccurrenceEntity> ();

		public void insert (ConstraintEntity constraint)
		{
			lock (gate) {
				int index = constraints.FindIndex (c => c.getId () == constraint.getId ());
				if (index < 0)
					constraints.Add (constraint);
				else
					constraints [index] = constraint;
			}
		}

		public void insert (OccurrenceEntity occurrence)
		{
			lock (gate)
				occurrences.Add (occurrence);
		}

		public void update (ConstraintEntity constraint)
		{
			lock (gate) {
				int index = constraints.FindIndex (c => c.getId () == constraint.getId ());
				if (index >= 0)
					constraints [index] = constraint;
			}
		}

		public void delete (ConstraintEntity entity) => delete (new List<object> { entity.getId () });

		public void delete (ICollection<object> constraintIds)
		{
			lock (gate) {
				constraints.RemoveAll (c => constraintIds.Contains (c.getId ()));
				occurrences.RemoveAll (o => constraintIds.Contains (o.getConstraintId ()));
			}
		}

		public IList<object> getConstraints ()
		{
			lock (gate)
				return constraints.ToList<object> ();
		}

		public IList<object> getConstraints (ICollection<object> constraintIds)
		{
			lock (gate)
				return constraints.Where (c => constraintIds.Contains (c.getId ())).ToList<object> ();
		}

		public IList<object> getOccurrences (string constraintId)
		{
			lock (gate)
				return occurrences.Where (o => o.getConstraintId () == constraintId).ToList<object> ();
		}
	}
}
