/*
 * Tests the in-app automation scheduling calls: adding schedules, looking them up by id, type and
 * group, editing, cancelling, replacing by id, the scheduler interface view, and reading messages
 * from JSON. Helpers build an automation, build message and action schedules, and unwrap
 * PendingResult values. Each result is read straight after the call returns, so a result that is
 * not yet set would make the casts in Answer or Ids fail.
 */
using Android.App;
using Android.Runtime;
using ElnoNix;
using ElnoNix.Automation;
using ElnoNix.Iam;
using ElnoNix.Json;

namespace BindingTests;

public class SchedulingTests
{
    /// <summary>
    /// Passes null for every collaborator after the context.
    /// </summary>
    internal static InAppAutomation NewAutomation() =>
        new InAppAutomation(Application.Context, null, null, null, null, null, null, null, null, null, null);

    /// <summary>
    /// With four dollar signs, only quadruple braces interpolate, so the JSON's single braces stay
    /// literal. The name is inserted unescaped, so it must not contain quotes or backslashes.
    /// </summary>
    internal static InAppMessage Message(string name, string displayType = InAppMessage.TypeBanner) =>
        InAppMessage.FromJson(JsonValue.ParseString(
            $$$$"""{"name": "{{{{name}}}}", "display_type": "{{{{displayType}}}}", "display": {"body": {"text": "Hello"}}}"""));

    /// <summary>
    /// The id is also used as the message name.
    /// </summary>
    internal static Schedule MessageSchedule(string id, string group) =>
        Schedule.NewBuilder(Message(id)).SetId(id).SetGroup(group).Build();

    static Schedule ActionSchedule(string id, string group) =>
        Schedule.NewBuilder(JsonValue.ParseString("""{"open_url": "https://example.invalid"}""")).SetId(id).SetGroup(group).Build();

    /// <summary>
    /// Result holds a Java Boolean that reports whether the call did anything.
    /// </summary>
    static bool Answer(PendingResult result) => ((Java.Lang.Boolean) result.Result!).BooleanValue();

    /// <summary>
    /// Null when no schedule matched.
    /// </summary>
    static Schedule? One(PendingResult result) => (Schedule?) result.Result;

    /// <summary>
    /// Result is a Java list of schedules. Keeping its order lets the tests compare ids in
    /// sequence.
    /// </summary>
    static string[] Ids(PendingResult result) => ((JavaList) result.Result!).Cast<Schedule>().Select(s => s.Id).ToArray();

    [Fact]
    public void ScheduledSchedulesAreLookedUpByIdTypeAndGroup()
    {
        var automation = NewAutomation();

        Assert.True(Answer(automation.Schedule(MessageSchedule("message", "spring"))));
        Assert.True(Answer(automation.Schedule(ActionSchedule("action", "spring"))));

        var message = One(automation.GetSchedule("message"))!;
        Assert.Equal(("message", "spring", Schedule.TypeInAppMessage), (message.Id, message.Group, message.Type));
        Assert.Equal(Schedule.TypeAction, One(automation.GetActionSchedule("action"))!.Type);
        Assert.Equal("message", One(automation.GetMessageSchedule("message"))!.Id);
        // Listed in the order they were scheduled.
        Assert.Equal(["message", "action"], Ids(automation.Schedules));
        Assert.Equal(["message"], Ids(automation.MessageSchedules));
        Assert.Equal(["action"], Ids(automation.ActionSchedules));
        Assert.Equal(["message"], Ids(automation.GetMessageScheduleGroup("spring")));
        Assert.Equal(["action"], Ids(automation.GetActionScheduleGroup("spring")));
    }

    [Fact]
    public void SchedulesAreEditedAndCancelled()
    {
        var automation = NewAutomation();
        automation.Schedule(MessageSchedule("first", "spring"));
        automation.Schedule(MessageSchedule("second", "summer"));
        automation.Schedule(ActionSchedule("action", "summer"));

        // Moves "first" into "summer", so the group cancel at the end also removes it.
        Assert.True(Answer(automation.EditSchedule("first", ScheduleEdits.NewBuilder().SetGroup("summer").Build())));
        Assert.Equal("summer", One(automation.GetSchedule("first"))!.Group);

        Assert.True(Answer(automation.CancelSchedule("second")));
        Assert.Null(One(automation.GetSchedule("second")));
        // Cancelling by the action type removes "action" and leaves "first" as the only schedule.
        Assert.True(Answer(automation.CancelSchedules(Schedule.TypeAction)));
        Assert.Equal(["first"], Ids(automation.Schedules));
        Assert.True(Answer(automation.CancelScheduleGroup("summer")));
        Assert.Empty(Ids(automation.Schedules));
    }

    [Fact]
    public void UnknownIdsGroupsAndTypesFindNothing()
    {
        var automation = NewAutomation();
        automation.Schedule(MessageSchedule("message", "spring"));

        // Misses return null, false or an empty list and leave the stored schedule untouched.
        Assert.Null(One(automation.GetSchedule("missing")));
        Assert.False(Answer(automation.CancelSchedule("missing")));
        Assert.False(Answer(automation.EditSchedule("missing", ScheduleEdits.NewBuilder().SetGroup("summer").Build())));
        Assert.Empty(Ids(automation.GetMessageScheduleGroup("winter")));
        Assert.False(Answer(automation.CancelScheduleGroup("winter")));
        // No deferred schedule exists, so cancelling by that type reports false.
        Assert.False(Answer(automation.CancelSchedules(Schedule.TypeDeferred)));
        Assert.Equal(["message"], Ids(automation.Schedules));
    }

    [Fact]
    public void LookUpsOfAnotherTypeFindNothing()
    {
        var automation = NewAutomation();
        automation.Schedule(MessageSchedule("message", "spring"));
        automation.Schedule(ActionSchedule("action", "spring"));

        // Type-specific getters do not fall back to a schedule of another type with the same id.
        Assert.Null(One(automation.GetActionSchedule("message")));
        Assert.Null(One(automation.GetMessageSchedule("action")));
        Assert.Null(One(automation.GetDeferredMessageSchedule("message")));
    }

    [Fact]
    public void ListFormSchedulesEachAndReplacesTheSameId()
    {
        var automation = NewAutomation();

        Assert.True(Answer(automation.Schedule(new List<Schedule> { MessageSchedule("one", "spring"), ActionSchedule("two", "spring") })));
        // Scheduling id "one" again replaces the earlier schedule.
        Assert.True(Answer(automation.Schedule(new List<Schedule> { MessageSchedule("one", "summer") })));

        // The replacement comes after "two" in the order.
        Assert.Equal(["two", "one"], Ids(automation.Schedules));
        Assert.Equal("summer", One(automation.GetSchedule("one"))!.Group);
    }

    [Fact]
    public void SchedulerInterfaceReachesTheSameJavaObject()
    {
        var automation = NewAutomation();
        // Calls through the interface reach the same Java object, as the direct getters then
        // confirm.
        IInAppAutomationScheduler scheduler = automation;

        Assert.True(Answer(scheduler.Schedule(MessageSchedule("message", "spring"))));
        Assert.Equal("message", One(automation.GetSchedule("message"))!.Id);
        Assert.Equal(["message"], Ids(scheduler.GetMessageScheduleGroup("spring")));
        Assert.True(Answer(scheduler.CancelSchedule("message")));
        Assert.Empty(Ids(automation.Schedules));
    }

    [Fact]
    public void MessagesAreReadFromTheirJson()
    {
        var message = Message("welcome", InAppMessage.TypeModal);

        Assert.Equal(("welcome", InAppMessage.TypeModal), (message.Name, message.Type));
        // The display content serializes compactly, without spaces.
        Assert.Equal("""{"body":{"text":"Hello"}}""", message.DisplayContent!.ToJsonValue()!.ToString());
        // A message without display_type is rejected.
        Assert.ThrowsAny<Exception>(() => InAppMessage.FromJson(JsonValue.ParseString("""{"name": "no type"}""")));
        Assert.ThrowsAny<Exception>(() => JsonValue.ParseString("{not json"));
    }
}
