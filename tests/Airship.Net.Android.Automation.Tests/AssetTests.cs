/*
 * Tests how in-app message assets are prepared, cached and removed. Each test takes a manager
 * already marked ready, puts a recording PrepareAssets delegate and a fixed CachePolicy on its
 * AssetManager, then prepares a message the way the automation driver would. The delegate writes
 * an "image" file and a "size" metadata value into the Assets it is given and keeps that Assets
 * object. The tests then check what the adapter saw, whether the folder exists after display or
 * after the schedule ends, and what a parcel copy holds.
 */
using Android.OS;
using ElnoNix.Iam;
using ElnoNix.Iam.Assets;
using ElnoNix.Json;

namespace BindingTests;

public class AssetTests
{
    /// <summary>
    /// Both flags default to false: assets are not cached when a message is scheduled, and are not
    /// kept after display. The delegates are set after ReadyManager, so the banner factory and the
    /// ready state are already in place.
    /// </summary>
    static (InAppMessageManager, Adapter, PrepareAssets) Manager(bool cacheOnSchedule = false, bool persistAfterDisplay = false)
    {
        var (manager, adapter) = MessageDisplayTests.ReadyManager();
        var prepare = new PrepareAssets();
        manager.AssetManager!.SetPrepareAssetsDelegate(prepare);
        manager.AssetManager.SetCachePolicyDelegate(new CachePolicy(cacheOnSchedule, persistAfterDisplay));
        return (manager, adapter, prepare);
    }

    /// <summary>
    /// Goes up two levels from the image file, past the file's own directory; for a path
    /// a/b/c/image it gives a/b. The tests check that this folder is removed.
    /// </summary>
    static string Folder(Assets assets) => Path.GetDirectoryName(Path.GetDirectoryName(assets.File("image").AbsolutePath))!;

    /// <summary>
    /// Ends the display through the handler the adapter kept in OnDisplay. The cleanup checks in
    /// these tests only follow this Finished call.
    /// </summary>
    static void Display(InAppMessageManager manager, Adapter adapter, string id)
    {
        MessageDisplayTests.Execute(manager, id);
        adapter.Handler!.Finished(ResolutionInfo.Dismissed());
    }

    [Fact]
    public void PreparedFilesAndMetadataAreRemovedAfterDisplay()
    {
        var (manager, adapter, prepare) = Manager();
        string? seenByAdapter = null;
        // Setting OnAssets makes the adapter's OnPrepare answer with this lambda instead of
        // PrepareResult. The text it reads shows the adapter gets the assets after the delegate
        // wrote them: "image bytes" plus the metadata "42" gives "image bytes42".
        adapter.OnAssets = assets => { seenByAdapter = File.ReadAllText(assets.File("image").AbsolutePath) + assets.GetMetadata("size"); return IInAppMessageAdapter.Ok; };

        MessageDisplayTests.Prepare(manager, "prepared", SchedulingTests.Message("prepared"));

        // The list holds no "schedule" entry because cacheOnSchedule is false, so scheduling
        // inside Prepare does not call OnSchedule.
        Assert.Equal(["prepare prepared"], prepare.Calls);
        Assert.Equal("image bytes42", seenByAdapter);
        var folder = Folder(prepare.Assets!);
        Assert.StartsWith(Android.App.Application.Context.FilesDir!.AbsolutePath, folder);
        Assert.True(Directory.Exists(folder));
        Display(manager, adapter, "prepared");
        Assert.False(Directory.Exists(folder));
    }

    [Fact]
    public void CachePolicyDecidesCachingOnScheduleAndKeepingAfterDisplay()
    {
        var (cached, _, cachedPrepare) = Manager(cacheOnSchedule: true, persistAfterDisplay: true);
        var (uncached, _, uncachedPrepare) = Manager(cacheOnSchedule: false);

        cached.OnNewMessageSchedule("scheduled", SchedulingTests.Message("scheduled"));
        uncached.OnNewMessageSchedule("scheduled", SchedulingTests.Message("scheduled"));
        // With cacheOnSchedule true, scheduling alone calls OnSchedule; with it false, the
        // delegate gets no call at all.
        Assert.Equal(["schedule scheduled"], cachedPrepare.Calls);
        Assert.Empty(uncachedPrepare.Calls);

        var (manager, adapter, prepare) = Manager(persistAfterDisplay: true);
        MessageDisplayTests.Prepare(manager, "kept", SchedulingTests.Message("kept"));
        Display(manager, adapter, "kept");
        // The folder is taken after display from the Assets the delegate kept. The image is still
        // there because persistAfterDisplay is true.
        var folder = Folder(prepare.Assets!);
        Assert.True(File.Exists(prepare.Assets!.File("image").AbsolutePath));
        // Ending the schedule removes the kept folder.
        manager.OnMessageScheduleFinished("kept");
        Assert.False(Directory.Exists(folder));
    }

    [Fact]
    public void PrepareDelegateAnswerDecidesThePrepareResult()
    {
        var (manager, adapter, prepare) = Manager();
        prepare.Result = IInAppMessageAdapter.Retry;

        var result = MessageDisplayTests.Prepare(manager, "retried", SchedulingTests.Message("retried"));

        Assert.Equal(ElnoNix.Automation.IAutomationDriver.PrepareResultRetry, result);
        // A Retry answer from the delegate stops preparation before the adapter's OnPrepare runs,
        // so the adapter records nothing.
        Assert.Empty(adapter.Calls);
    }

    [Fact]
    public void AssetsCarryThroughAParcelAndKeepTheirMetadata()
    {
        var (manager, _, prepare) = Manager();
        MessageDisplayTests.Prepare(manager, "parcelled", SchedulingTests.Message("parcelled"));
        var assets = prepare.Assets!;
        var parcel = Parcel.Obtain();

        Assert.Equal(0, assets.DescribeContents());
        assets.WriteToParcel(parcel, ParcelableWriteFlags.None);
        // Writing leaves the parcel's position at the end of the data, so it is rewound to 0
        // before CreateFromParcel reads.
        parcel.SetDataPosition(0);
        var copy = (Assets) Assets.Creator.CreateFromParcel(parcel)!;

        Assert.NotSame(assets, copy);
        Assert.Equal(assets.File("image").AbsolutePath, copy.File("image").AbsolutePath);
        Assert.Equal("42", copy.GetMetadata("size")!.ToString());
        Assert.Null(copy.GetMetadata("unknown"));
    }
}

/// <summary>
/// Answers both delegate calls by writing into the given Assets and recording "prepare id" or
/// "schedule id". Assets holds the last Assets seen. OnPrepare returns Result, Ok unless a test
/// changes it.
/// </summary>
class PrepareAssets : Java.Lang.Object, IPrepareAssetsDelegate
{
    public readonly List<string> Calls = new();
    public Assets? Assets;
    public int Result = IInAppMessageAdapter.Ok;

    public int OnPrepare(string scheduleId, InAppMessage message, Assets assets)
    {
        Calls.Add("prepare " + scheduleId);
        Write(assets);
        return Result;
    }

    public void OnSchedule(string scheduleId, InAppMessage message, Assets assets)
    {
        Calls.Add("schedule " + scheduleId);
        Write(assets);
    }

    void Write(Assets assets)
    {
        Assets = assets;
        File.WriteAllText(assets.File("image").AbsolutePath, "image bytes");
        // Parses the JSON number 42; after a parcel round trip GetMetadata gives back a value
        // whose text is "42".
        assets.SetMetadata("size", JsonValue.ParseString("42"));
    }
}

/// <summary>
/// Gives the same answers for every schedule id and message.
/// </summary>
class CachePolicy(bool cacheOnSchedule, bool persistAfterDisplay) : Java.Lang.Object, ICachePolicyDelegate
{
    public bool ShouldCacheOnSchedule(string scheduleId, InAppMessage message) => cacheOnSchedule;
    public bool ShouldPersistCacheAfterDisplay(string scheduleId, InAppMessage message) => persistAfterDisplay;
}
