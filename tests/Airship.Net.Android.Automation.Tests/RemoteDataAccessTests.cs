/*
 * Tests how RemoteDataAccess tracks whether infos are current. It sits over a RemoteData that is
 * built through JNI from a list of current infos. NotifyOutdated marks an info stale.
 * BestEffortRefresh makes it current again and returns true only when RemoteData knows that info.
 * Subscribers get each refreshed info until they cancel. WaitFullRefresh runs its callback at once
 * when the info is current, and otherwise defers it to the next refresh. Updates records what a
 * subscriber is handed, and Runs counts callbacks.
 */
using Android.App;
using Android.Runtime;
using AndroidX.Core.Util;
using ElnoNix.Automation;
using ElnoNix.RemoteData;

namespace BindingTests;

public class RemoteDataAccessTests
{
    /// <summary>
    /// A reserved ".invalid" host, which never resolves.
    /// </summary>
    const string Url = "https://remote-data.invalid/api/remote-data/app";

    /// <summary>
    /// Each call makes a new object. The tests depend on infos with equal URL and timestamp being
    /// treated as the same info.
    /// </summary>
    static RemoteDataInfo Info(string lastModified = "2026-12-01T10:00:00") => new(Url, lastModified);

    // The host's part: on a device the SDK makes RemoteData with the infos it knows are current.
    static RemoteDataAccess NewAccess(params RemoteDataInfo[] current)
    {
        var cls = JNIEnv.FindClass("com/elnonix/remotedata/RemoteData");
        var ctor = JNIEnv.GetMethodID(cls, "<init>", "(Ljava/util/List;)V");
        // The Java constructor takes a java.util.List, so the C# array is converted to a Java list
        // handle.
        var h = JNIEnv.NewObject(cls, ctor, new JValue(JavaList<RemoteDataInfo>.ToLocalJniHandle(current)));
        // TransferLocalRef hands the local JNI reference to the wrapper, which then owns and
        // releases it.
        var remoteData = Java.Lang.Object.GetObject<RemoteData>(h, JniHandleOwnership.TransferLocalRef);
        return new RemoteDataAccess(Application.Context, remoteData);
    }

    class Updates : Java.Lang.Object, IConsumer
    {
        public readonly List<(string, string)> Seen = [];

        public void Accept(Java.Lang.Object? t)
        {
            // The cast assumes the consumer is only ever handed RemoteDataInfo objects.
            var info = (RemoteDataInfo)t!;
            Seen.Add((info.Url, info.LastModified));
        }
    }

    class Runs : Java.Lang.Object, Java.Lang.IRunnable
    {
        public int Count;

        public void Run() => Count++;
    }

    [Fact]
    public void SubscriberSeesEachRefreshUntilCancelled()
    {
        var access = NewAccess(Info());
        var updates = new Updates();
        var subscription = access.Subscribe(updates)!;

        // Marking the info outdated and then refreshing it produces exactly one update.
        access.NotifyOutdated(Info());
        Assert.True(access.BestEffortRefresh(Info()));
        Assert.Equal([(Url, "2026-12-01T10:00:00")], updates.Seen);

        // After Cancel, a further refresh still succeeds but adds nothing to Seen.
        subscription.Cancel();
        access.NotifyOutdated(Info());
        Assert.True(access.BestEffortRefresh(Info()));
        Assert.Single(updates.Seen);
    }

    [Fact]
    public void OutdatedInfoRequiresRefreshUntilBestEffortRefreshMakesItCurrent()
    {
        // Both infos share the URL and differ only in timestamp. Marking "first" outdated leaves
        // "second" current.
        var access = NewAccess(Info("first"), Info("second"));
        Assert.True(access.IsCurrent(Info("first")));
        Assert.False(access.RequiresRefresh(Info("first")));

        access.NotifyOutdated(Info("first"));
        Assert.False(access.IsCurrent(Info("first")));
        Assert.True(access.RequiresRefresh(Info("first")));
        Assert.True(access.IsCurrent(Info("second")));

        Assert.True(access.BestEffortRefresh(Info("first")));
        Assert.True(access.IsCurrent(Info("first")));
        Assert.False(access.RequiresRefresh(Info("first")));

        // The remote does not serve this one: a refresh cannot make it current.
        Assert.True(access.RequiresRefresh(Info("unknown")));
        Assert.False(access.BestEffortRefresh(Info("unknown")));
    }

    [Fact]
    public void WaitFullRefreshRunsAtOnceWhenCurrentElseOnceAfterTheRefresh()
    {
        var access = NewAccess(Info());
        var current = new Runs();
        access.WaitFullRefresh(Info(), current);
        // The info is current, so the callback runs synchronously before WaitFullRefresh returns.
        Assert.Equal(1, current.Count);

        access.NotifyOutdated(Info());
        var outdated = new Runs();
        access.WaitFullRefresh(Info(), outdated);
        // The callback is deferred while the info is outdated.
        Assert.Equal(0, outdated.Count);

        access.BestEffortRefresh(Info());
        Assert.Equal(1, outdated.Count);
        access.NotifyOutdated(Info());
        access.BestEffortRefresh(Info());
        // Neither callback runs again on a later refresh, so each one fires only once.
        Assert.Equal((1, 1), (current.Count, outdated.Count));
    }
}
