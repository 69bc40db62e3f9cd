// Java side of com.elnonix.automation.limits.FrequencyChecker: whether a set of constraints, kept
// with their occurrences by a FrequencyLimitDao, allows one more occurrence.
using System;
using System.Collections.Generic;
using System.Linq;
using com.elnonix.automation.limits.storage;

namespace com.elnonix.automation.limits {

	public interface FrequencyChecker {
		bool isOverLimit ();
		bool checkAndIncrement ();
	}

	// Over the limit when some constraint already has its count of occurrences within its range of
	// now; the constraints are read from the store on each call.
	public sealed class CountingFrequencyChecker : FrequencyChecker {
		readonly object gate = new object ();
		readonly List<object> constraintIds;
		readonly FrequencyLimitDao dao;

		public CountingFrequencyChecker (ICollection<object> constraintIds, FrequencyLimitDao dao)
		{
			this.constraintIds = constraintIds.ToList ();
			this.dao = dao;
		}

		public bool isOverLimit ()
		{
			lock (gate)
				return isOverLimit (constraints (), DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ());
		}

		public bool checkAndIncrement ()
		{
			lock (gate) {
				var constraints = this.constraints ();
				long now = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();
				if (isOverLimit (constraints, now))
					return false;
				foreach (var constraint in constraints)
					dao.insert (new OccurrenceEntity (constraint.getId (), now));
				return true;
			}
		}

		List<ConstraintEntity> constraints () => dao.getConstraints (constraintIds).Cast<ConstraintEntity> ().ToList ();

		bool isOverLimit (List<ConstraintEntity> constraints, long now)
			=> constraints.Any (c => dao.getOccurrences (c.getId ()).Cast<OccurrenceEntity> ().Count (o => now - o.getTime () < c.getRange ()) >= c.getCount ());
	}
}
