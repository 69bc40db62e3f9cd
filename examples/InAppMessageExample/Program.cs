// An app's use of the library: schedule an in-app message built from JSON, display it through a C#
// adapter, and hear it displayed and finished. The host (here the stand-in) hands over the Context;
// the calls to the manager's driver methods are what the SDK's automation engine makes.
using Android.App;
using Android.Content;
using Android.Runtime;
using ElnoNix;
using ElnoNix.Automation;
using ElnoNix.Iam;
using ElnoNix.Iam.Assets;
using ElnoNix.Json;

var json = args.Length > 0 ? args[0]
    : """{"name": "Welcome", "display_type": "banner", "display": {"body": {"text": "Hello from C#"}}}""";

// The host hands the app its Context; InAppAutomation.Shared () is made with it.
Context context = Application.Context;
var automation = InAppAutomation.Shared();
var manager = automation.InAppMessageManager;
var message = InAppMessage.FromJson(JsonValue.ParseString(json));

manager.SetAdapterFactory(message.Type, new AdapterFactory());
manager.MessageDisplayed += (_, e) => Console.WriteLine($"displayed: schedule {e.ScheduleId}, message \"{e.Message.Name}\" ({e.Message.Type})");
manager.MessageFinished += (_, e) => Console.WriteLine($"finished: schedule {e.ScheduleId}, resolution {e.ResolutionInfo.Type}");

var schedule = Schedule.NewBuilder(message).SetId("welcome").SetGroup("onboarding").Build();
Console.WriteLine($"scheduled: {Answer(automation.Schedule(schedule))}");
var found = (Schedule)automation.GetMessageSchedule("welcome").Result!;
Console.WriteLine($"look-up: schedule {found.Id}, group {found.Group}, type {found.Type}");
Console.WriteLine($"message schedules in group onboarding: {((JavaList)automation.GetMessageScheduleGroup("onboarding").Result!).Count}");
Console.WriteLine($"display content: {message.DisplayContent!.ToJsonValue()}");

automation.OnAirshipReady(null!);
manager.OnNewMessageSchedule(schedule.Id, message);
var prepared = new PrepareCallback();
manager.OnPrepare(schedule.Id, null, null, message, null, prepared);
Console.WriteLine($"prepared: {(prepared.Result == IAutomationDriver.PrepareResultContinue ? "continue" : "result " + prepared.Result)}");
Console.WriteLine($"ready: {manager.OnCheckExecutionReadiness(schedule.Id) == IAutomationDriver.ReadyResultContinue}");
var executed = new ExecutionCallback();
manager.OnExecute(schedule.Id, executed);
Console.WriteLine($"execution finished: {executed.Finished}");
manager.OnMessageScheduleFinished(schedule.Id);
Console.WriteLine($"cancelled: {Answer(automation.CancelSchedule(schedule.Id))}");

static bool Answer(PendingResult result) => ((Java.Lang.Boolean)result.Result!).BooleanValue();

// Shows the message and ends its display at once, as if the user dismissed it.
class ImmediateAdapter : ForegroundDisplayAdapter
{
    public override int OnPrepare(Context? context, Assets? assets) => IInAppMessageAdapter.Ok;

    public override void OnDisplay(Context? context, DisplayHandler? displayHandler)
    {
        Console.WriteLine("adapter: message on screen");
        displayHandler!.Finished(ResolutionInfo.Dismissed());
    }

    public override void OnFinish(Context? context) => Console.WriteLine("adapter: message off screen");
}

class AdapterFactory : Java.Lang.Object, IInAppMessageAdapter.IFactory
{
    public IInAppMessageAdapter CreateAdapter(InAppMessage? message) => new ImmediateAdapter();
}

class PrepareCallback : Java.Lang.Object, IAutomationDriver.IPrepareScheduleCallback
{
    public int? Result;

    public void OnFinish(int result) => Result = result;
}

class ExecutionCallback : Java.Lang.Object, IAutomationDriver.IExecutionCallback
{
    public bool Finished;

    public void OnFinish() => Finished = true;
}
