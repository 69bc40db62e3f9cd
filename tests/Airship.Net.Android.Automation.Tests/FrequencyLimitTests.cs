/*
 * Tests frequency limits through Java objects made directly over JNI: an in-memory DAO that keeps
 * constraints and their occurrences, and a counting checker built from constraint ids and that
 * DAO. The tests insert, read, update and delete entities, then check that the checker counts, for
 * each constraint, the occurrences within its range against its count, and refuses once one
 * constraint reaches its limit.
 */
using Android.Runtime;
using Com.Elnonix.Automation.Limits;
using Com.Elnonix.Automation.Limits.Storage;

namespace BindingTests;

public class FrequencyLimitTests
{
    /// <summary>
    /// One hour in milliseconds: 60 * 60 * 1000. Ranges and occurrence times here are in
    /// milliseconds.
    /// </summary>
    const long Hour = 3_600_000;

    static long Now => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();

    // The host's part: a Java object that the SDK makes on a device.
    internal static T JavaObject<T>(string className, string signature, params JValue[] args) where T : class, IJavaObject
    {
        // The class reference from FindClass is a local reference, deleted once NewObject has run.
        // "<init>" is the JNI name of a constructor.
        var cls = JNIEnv.FindClass(className);
        var handle = JNIEnv.NewObject(cls, JNIEnv.GetMethodID(cls, "<init>", signature), args);
        JNIEnv.DeleteLocalRef(cls);
        // TransferLocalRef hands the new object's local reference to the wrapper, so it is not
        // deleted here.
        return Java.Lang.Object.GetObject<T>(handle, JniHandleOwnership.TransferLocalRef)!;
    }

    static IFrequencyLimitDao NewDao() =>
        JavaObject<IFrequencyLimitDao>("com/elnonix/automation/limits/storage/InMemoryFrequencyLimitDao", "()V");

    static IFrequencyChecker Checker(IFrequencyLimitDao dao, params string[] constraintIds)
    {
        // The ids become a Java collection held by a local reference. The finally block deletes
        // that reference whether or not the constructor throws.
        var ids = JavaCollection<string>.ToLocalJniHandle(constraintIds);
        try
        {
            return JavaObject<IFrequencyChecker>("com/elnonix/automation/limits/CountingFrequencyChecker",
                "(Ljava/util/Collection;Lcom/elnonix/automation/limits/storage/FrequencyLimitDao;)V", new JValue(ids), new JValue(dao));
        }
        finally
        {
            JNIEnv.DeleteLocalRef(ids);
        }
    }

    static string[] Ids(IEnumerable<ConstraintEntity> constraints) => constraints.Select(c => c.Id).ToArray();

    [Fact]
    public void ConstraintsAndOccurrencesAreKeptAndTheCheckerStopsAtItsLimit()
    {
        var dao = NewDao();
        // Daily allows 2 occurrences in 24 hours and already has one from a second ago; hourly
        // allows 3 and has none.
        dao.Insert(new ConstraintEntity("daily", 2, 24 * Hour));
        dao.Insert(new ConstraintEntity("hourly", 3, Hour));
        var earlier = Now - 1000;
        dao.Insert(new OccurrenceEntity("daily", earlier));

        // The constraints come back in the order they were inserted.
        Assert.Equal(["daily", "hourly"], Ids(dao.Constraints));
        var daily = dao.GetConstraints(["daily"]).Single();
        Assert.Equal(("daily", 2, 24 * Hour), (daily.Id, daily.Count, daily.Range));
        var occurrence = dao.GetOccurrences("daily").Single();
        Assert.Equal(("daily", earlier), (occurrence.ConstraintId, occurrence.Time));

        var checker = Checker(dao, "daily", "hourly");
        Assert.False(checker.IsOverLimit);
        // Daily has 1 of 2, so the check passes and adds an occurrence to each constraint: daily
        // reaches 2, hourly 1. Daily is then at its limit, so the next check fails and adds
        // nothing.
        Assert.True(checker.CheckAndIncrement());
        Assert.True(checker.IsOverLimit);
        Assert.False(checker.CheckAndIncrement());
        Assert.Equal(2, dao.GetOccurrences("daily").Count);
        Assert.Single(dao.GetOccurrences("hourly"));
    }

    [Fact]
    public void ConstraintsAreDeletedByIdsOrOneByOneWithTheirOccurrences()
    {
        var dao = NewDao();
        foreach (var id in new[] { "a", "b", "c" })
            dao.Insert(new ConstraintEntity(id, 1, Hour));
        dao.Insert(new OccurrenceEntity("a", Now));

        // The unknown id "missing" is ignored, and deleting "a" also removes its occurrence.
        dao.Delete(["a", "c", "missing"]);
        Assert.Equal(["b"], Ids(dao.Constraints));
        Assert.Empty(dao.GetOccurrences("a"));

        dao.Delete(dao.GetConstraints(["b"]).Single());
        Assert.Empty(dao.Constraints);
    }

    [Fact]
    public void AnUpdatedConstraintIsWhatTheCheckerCounts()
    {
        var dao = NewDao();
        dao.Insert(new ConstraintEntity("daily", 1, 24 * Hour));
        var checker = Checker(dao, "daily");
        // With a limit of 1, one passing check reaches the limit.
        Assert.True(checker.CheckAndIncrement());
        Assert.True(checker.IsOverLimit);

        // The checker reads the updated count of 2, so the one occurrence no longer reaches the
        // limit.
        dao.Update(new ConstraintEntity("daily", 2, 24 * Hour));
        Assert.Equal(2, dao.Constraints.Single().Count);
        Assert.False(checker.IsOverLimit);

        // Updating an id that is not stored inserts nothing.
        dao.Update(new ConstraintEntity("unknown", 5, Hour));
        Assert.Equal(["daily"], Ids(dao.Constraints));
    }

    [Fact]
    public void OccurrencesOutsideTheRangeDoNotCount()
    {
        var dao = NewDao();
        dao.Insert(new ConstraintEntity("hourly", 1, Hour));
        // Two hours ago is outside the one-hour range, so the first check still passes.
        dao.Insert(new OccurrenceEntity("hourly", Now - 2 * Hour));
        var checker = Checker(dao, "hourly");

        Assert.False(checker.IsOverLimit);
        Assert.True(checker.CheckAndIncrement());
        Assert.True(checker.IsOverLimit);
    }
}
