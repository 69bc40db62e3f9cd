/*
 * Drives InAppMessageManager through the driver calls it answers: OnNewMessageSchedule and
 * OnPrepare, OnCheckExecutionReadiness, OnExecute, and finally the Finished call on the display
 * handler. The C# Adapter records each call it gets and keeps the DisplayHandler from OnDisplay,
 * which lets a test end a display when it chooses. The helpers here are also used by the asset
 * tests. The tests show that a prepared message is not ready before OnAirshipReady, and that the
 * display delegate, the coordinator, the adapter, the display interval and the end of a schedule
 * can each hold a message back.
 */
using Android.App;
using Android.Content;
using ElnoNix.Automation;
using ElnoNix.Iam;
using ElnoNix.Iam.Assets;
using Java.Util.Concurrent;

namespace BindingTests;

public class MessageDisplayTests
{
    /// <summary>
    /// Results of OnCheckExecutionReadiness: ready to execute, or not yet.
    /// </summary>
    const int Ready = IAutomationDriver.ReadyResultContinue;
    const int NotReady = IAutomationDriver.ReadyResultNotReady;

    /// <summary>
    /// The two middle arguments are passed as null; readiness is the optional IDelegate that hears
    /// readiness changes.
    /// </summary>
    internal static InAppMessageManager NewManager(InAppMessageManager.IDelegate? readiness = null) =>
        new InAppMessageManager(Application.Context, null, null, readiness);

    /// <summary>
    /// Schedules before preparing, as the driver would. Result must be set by the time OnPrepare
    /// returns; if the callback was not called, .Value throws InvalidOperationException.
    /// </summary>
    internal static int Prepare(InAppMessageManager manager, string id, InAppMessage message)
    {
        var callback = new PrepareCallback();
        manager.OnNewMessageSchedule(id, message);
        manager.OnPrepare(id, null, null, message, null, callback);
        return callback.Result!.Value;
    }

    /// <summary>
    /// Returns the callback without waiting, since OnFinish only comes after the adapter's handler
    /// is finished.
    /// </summary>
    internal static ExecutionCallback Execute(InAppMessageManager manager, string id)
    {
        var callback = new ExecutionCallback();
        manager.OnExecute(id, callback);
        return callback;
    }

    /// <summary>
    /// The factory returns the same adapter for every banner message, so its Handler is that of the
    /// last display. OnAirshipReady is called before any message is prepared.
    /// </summary>
    internal static (InAppMessageManager, Adapter) ReadyManager(InAppMessageManager.IDelegate? readiness = null)
    {
        var manager = NewManager(readiness);
        var adapter = new Adapter();
        manager.SetAdapterFactory(InAppMessage.TypeBanner, new Factory(_ => adapter));
        manager.OnAirshipReady();
        return (manager, adapter);
    }

    [Fact]
    public void MessageGoesFromPrepareToFinishThroughACSharpAdapter()
    {
        var manager = NewManager();
        var adapter = new Adapter();
        manager.SetAdapterFactory(InAppMessage.TypeBanner, new Factory(_ => adapter));

        // Adapter answers Ok, so the prepare continues, yet the message is not ready until
        // OnAirshipReady.
        Assert.Equal(IAutomationDriver.PrepareResultContinue, Prepare(manager, "welcome", SchedulingTests.Message("welcome")));
        Assert.Equal(NotReady, manager.OnCheckExecutionReadiness("welcome"));
        manager.OnAirshipReady();
        Assert.Equal(Ready, manager.OnCheckExecutionReadiness("welcome"));

        var executed = Execute(manager, "welcome");
        // The execution has not finished while the message is on screen; it ends only with the
        // handler's Finished call.
        Assert.False(executed.Finished);
        adapter.Handler!.Finished(ResolutionInfo.Dismissed());

        Assert.True(executed.Finished);
        // The adapter is asked to prepare, then whether it is ready, then to display, and is told
        // to finish once the handler is finished.
        Assert.Equal(["prepare", "ready", "display", "finish"], adapter.Calls);
    }

    [Fact]
    public void ListenersAndEventsHearDisplayedAndFinished()
    {
        var (manager, adapter) = ReadyManager();
        var events = new List<string>();
        // The event sender is the manager itself, and the message's Name is the one given to
        // SchedulingTests.Message.
        manager.MessageDisplayed += (sender, e) => events.Add($"displayed {e.ScheduleId} {e.Message.Name} {sender == manager}");
        manager.MessageFinished += (sender, e) => events.Add($"finished {e.ScheduleId} {e.ResolutionInfo.Type}");
        var listener = new Listener();
        manager.AddListener(listener);

        Prepare(manager, "welcome", SchedulingTests.Message("hello"));
        Execute(manager, "welcome");
        adapter.Handler!.Finished(ResolutionInfo.Dismissed());

        Assert.Equal(["displayed welcome hello True", $"finished welcome {ResolutionInfo.TypeUserDismissed}"], events);
        // The listener hears the same two kinds of event in the same order as the C# events.
        Assert.Equal(events.Select(e => e.Split(' ')[0]), listener.Events);
    }

    [Fact]
    public void RemovedListenersAndHandlersHearNothing()
    {
        var (manager, adapter) = ReadyManager();
        var events = new List<string>();
        EventHandler<MessageDisplayedEventArgs> displayed = (_, e) => events.Add("displayed");
        EventHandler<MessageFinishedEventArgs> finished = (_, e) => events.Add("finished");
        var listener = new Listener();
        manager.MessageDisplayed += displayed;
        manager.MessageFinished += finished;
        manager.AddListener(listener);

        // Only the finished handler is left, so the first message gives one "finished" entry.
        manager.MessageDisplayed -= displayed;
        manager.RemoveListener(listener);
        Prepare(manager, "first", SchedulingTests.Message("first"));
        Execute(manager, "first");
        adapter.Handler!.Finished(ResolutionInfo.Dismissed());
        Assert.Equal(["finished"], events);

        manager.MessageFinished -= finished;
        Prepare(manager, "second", SchedulingTests.Message("second"));
        Execute(manager, "second");
        adapter.Handler!.Finished(ResolutionInfo.Dismissed());
        // With every handler and listener removed, the second message adds nothing.
        Assert.Equal(["finished"], events);
        Assert.Empty(listener.Events);
    }

    [Fact]
    public void ExtenderReplacesTheMessage()
    {
        var (manager, _) = ReadyManager();
        var created = new List<string?>();
        manager.SetAdapterFactory(InAppMessage.TypeBanner, new Factory(message => { created.Add(message.Name); return new Adapter(); }));
        // The extender returns a message named "extended" whatever it is given.
        manager.SetMessageExtender(new Extender(SchedulingTests.Message("extended")));

        Prepare(manager, "welcome", SchedulingTests.Message("original"));

        // The factory is called once, with the extended message and not the original.
        Assert.Equal(["extended"], created);
    }

    [Fact]
    public void PrepareAnswersFollowTheFactoryAndTheAdapter()
    {
        var (manager, adapter) = ReadyManager();

        // No factory is set for modal messages, so the prepare is cancelled and the message never
        // becomes ready.
        Assert.Equal(IAutomationDriver.PrepareResultCancel, Prepare(manager, "modal", SchedulingTests.Message("modal", InAppMessage.TypeModal)));
        Assert.Equal(NotReady, manager.OnCheckExecutionReadiness("modal"));

        adapter.PrepareResult = IInAppMessageAdapter.Retry;
        // A Retry from the adapter becomes the driver's retry result, and the message is not
        // ready.
        Assert.Equal(IAutomationDriver.PrepareResultRetry, Prepare(manager, "banner", SchedulingTests.Message("banner")));
        Assert.Equal(NotReady, manager.OnCheckExecutionReadiness("banner"));
    }

    [Fact]
    public void DisplayDelegateCoordinatorAndAdapterEachDecideReadiness()
    {
        // Readiness needs all three to agree; each is switched off in turn while the other two
        // stay ready.
        var (manager, _) = ReadyManager();
        var displayDelegate = new DisplayDelegate();
        var coordinator = new Coordinator();
        var adapter = new PlainAdapter();
        manager.SetDisplayDelegate(displayDelegate);
        // The callback gives the same coordinator for every message.
        manager.SetOnRequestDisplayCoordinatorCallback(new CoordinatorCallback(coordinator));
        manager.SetAdapterFactory(InAppMessage.TypeBanner, new Factory(_ => adapter));
        Prepare(manager, "welcome", SchedulingTests.Message("welcome"));
        Assert.Equal(Ready, manager.OnCheckExecutionReadiness("welcome"));

        displayDelegate.Ready = false;
        Assert.Equal(NotReady, manager.OnCheckExecutionReadiness("welcome"));
        displayDelegate.Ready = true;
        coordinator.Ready = false;
        Assert.Equal(NotReady, manager.OnCheckExecutionReadiness("welcome"));
        coordinator.Ready = true;
        adapter.Ready = false;
        Assert.Equal(NotReady, manager.OnCheckExecutionReadiness("welcome"));
    }

    [Fact]
    public void DefaultCoordinatorAndIntervalHoldTheNextMessage()
    {
        var (manager, adapter) = ReadyManager();
        manager.SetDisplayInterval(1, TimeUnit.Seconds);
        // One second is read back as 1000 milliseconds.
        Assert.Equal(1000, manager.DisplayInterval);
        Prepare(manager, "first", SchedulingTests.Message("first"));
        Prepare(manager, "second", SchedulingTests.Message("second"));

        Execute(manager, "first");
        // While "first" is on screen, the default coordinator holds "second" back.
        Assert.Equal(NotReady, manager.OnCheckExecutionReadiness("second"));
        adapter.Handler!.Finished(ResolutionInfo.Dismissed());
        // After "first" ends, the one-second interval still holds "second" back.
        Assert.Equal(NotReady, manager.OnCheckExecutionReadiness("second"));

        manager.SetDisplayInterval(0, TimeUnit.Milliseconds);
        // An interval of 0 lets "second" go at once.
        Assert.Equal(Ready, manager.OnCheckExecutionReadiness("second"));
    }

    [Fact]
    public void InterruptedInvalidatedAndFinishedSchedulesAreDropped()
    {
        var (manager, _) = ReadyManager();
        Prepare(manager, "interrupted", SchedulingTests.Message("interrupted"));
        Prepare(manager, "invalidated", SchedulingTests.Message("invalidated"));
        Prepare(manager, "finished", SchedulingTests.Message("finished"));

        // Interruption, invalidation and the end of the schedule each drop a prepared message, so
        // none of the three is ready afterwards.
        manager.OnExecutionInterrupted("interrupted", null, null, null);
        manager.OnExecutionInvalidated("invalidated");
        manager.OnMessageScheduleFinished("finished");

        Assert.All(new[] { "interrupted", "invalidated", "finished" }, id => Assert.Equal(NotReady, manager.OnCheckExecutionReadiness(id)));
    }

    [Fact]
    public void ReadinessChangesReachTheDelegate()
    {
        var readiness = new ReadinessDelegate();
        var manager = NewManager(readiness);

        manager.NotifyDisplayConditionsChanged();

        // One call to NotifyDisplayConditionsChanged reaches the delegate's OnReadinessChanged
        // once.
        Assert.Equal(1, readiness.Changes);
    }

    [Fact]
    public void AirshipReadyOnTheAutomationMakesItsManagerReady()
    {
        var automation = SchedulingTests.NewAutomation();
        var manager = automation.InAppMessageManager;
        manager.SetAdapterFactory(InAppMessage.TypeBanner, new Factory(_ => new Adapter()));
        Prepare(manager, "welcome", SchedulingTests.Message("welcome"));
        Assert.Equal(NotReady, manager.OnCheckExecutionReadiness("welcome"));

        // Passing null for the argument is enough here; the automation marks its own manager
        // ready.
        automation.OnAirshipReady(null!);

        Assert.Equal(Ready, manager.OnCheckExecutionReadiness("welcome"));
    }
}

/// <summary>
/// Records every call it gets. IsReady otherwise keeps the base ForegroundDisplayAdapter's answer,
/// and OnPrepare answers through OnAssets when that is set, else with PrepareResult.
/// </summary>
class Adapter : ForegroundDisplayAdapter
{
    public int PrepareResult = IInAppMessageAdapter.Ok;
    public readonly List<string> Calls = new();
    public DisplayHandler? Handler;
    public Func<Assets, int>? OnAssets;

    public override bool IsReady(Context? context)
    {
        Calls.Add("ready");
        return base.IsReady(context);
    }

    public override int OnPrepare(Context? context, Assets? assets)
    {
        Calls.Add("prepare");
        // OnAssets is given the assets with the null-forgiving operator, so a test that sets it
        // expects the manager to pass assets.
        return OnAssets?.Invoke(assets!) ?? PrepareResult;
    }

    public override void OnDisplay(Context? context, DisplayHandler? displayHandler)
    {
        Calls.Add("display");
        Handler = displayHandler;
    }

    public override void OnFinish(Context? context) => Calls.Add("finish");
}

/// <summary>
/// Implements the adapter interface directly, so its readiness is just the Ready field, with no
/// base class involved.
/// </summary>
class PlainAdapter : Java.Lang.Object, IInAppMessageAdapter
{
    public bool Ready = true;

    public bool IsReady(Context? context) => Ready;
    public void OnDisplay(Context? context, DisplayHandler? displayHandler) { }
    public void OnFinish(Context? context) { }
    public int OnPrepare(Context? context, Assets? assets) => IInAppMessageAdapter.Ok;
}

class Factory(Func<InAppMessage, IInAppMessageAdapter?> create) : Java.Lang.Object, IInAppMessageAdapter.IFactory
{
    /// <summary>
    /// Hands the message on to the lambda the test gave, with the null-forgiving operator.
    /// </summary>
    public IInAppMessageAdapter? CreateAdapter(InAppMessage? message) => create(message!);
}

class PrepareCallback : Java.Lang.Object, IAutomationDriver.IPrepareScheduleCallback
{
    /// <summary>
    /// Null until OnFinish sets it.
    /// </summary>
    public int? Result;

    public void OnFinish(int result) => Result = result;
}

class ExecutionCallback : Java.Lang.Object, IAutomationDriver.IExecutionCallback
{
    public bool Finished;

    public void OnFinish() => Finished = true;
}

class Listener : Java.Lang.Object, IInAppMessageListener
{
    public readonly List<string> Events = new();

    public void OnMessageDisplayed(string scheduleId, InAppMessage message) => Events.Add("displayed");
    public void OnMessageFinished(string scheduleId, InAppMessage message, ResolutionInfo resolutionInfo) => Events.Add("finished");
}

class Extender(InAppMessage replacement) : Java.Lang.Object, IInAppMessageExtender
{
    /// <summary>
    /// Ignores the message it is given and returns the replacement every time.
    /// </summary>
    public InAppMessage Extend(InAppMessage message) => replacement;
}

class DisplayDelegate : Java.Lang.Object, InAppMessageManager.IDisplayDelegate
{
    public bool Ready = true;

    public bool IsReady(InAppMessage? message) => Ready;
}

class Coordinator : DisplayCoordinator
{
    public bool Ready = true;

    /// <summary>
    /// Readiness comes only from the Ready field, which the test switches.
    /// </summary>
    public override bool IsReady => Ready;
}

class CoordinatorCallback(DisplayCoordinator coordinator) : Java.Lang.Object, IOnRequestDisplayCoordinatorCallback
{
    public DisplayCoordinator OnRequestDisplayCoordinator(InAppMessage message) => coordinator;
}

class ReadinessDelegate : Java.Lang.Object, InAppMessageManager.IDelegate
{
    public int Changes;

    /// <summary>
    /// Counts calls, so a test can check how many readiness changes reached the delegate.
    /// </summary>
    public void OnReadinessChanged() => Changes++;
}
