/*
 * Checks that an operation scheduler works across the Java and C# boundary in both directions. A
 * Java timer scheduler runs a C# operation after a positive delay or a delay of zero. A C#
 * scheduler receives a call made through JNI, the way Java code would call it. Operation completes
 * a task when it is run, and RecordingScheduler only records each call it receives.
 */
using System.Diagnostics;
using Android.Runtime;
using Com.Elnonix.Automation.Alarms;
using Java.Lang;

namespace BindingTests;

public class OperationSchedulerTests
{
    sealed class Operation : Java.Lang.Object, IRunnable
    {
        /// <summary>
        /// Continuations run asynchronously, so the awaiting test does not resume inline on the
        /// Java thread that calls Run.
        /// </summary>
        public readonly TaskCompletionSource Ran = new(TaskCreationOptions.RunContinuationsAsynchronously);

        /// <summary>
        /// TrySetResult keeps a second Run from throwing.
        /// </summary>
        public void Run() => Ran.TrySetResult();
    }

    sealed class RecordingScheduler : Java.Lang.Object, IOperationScheduler
    {
        public readonly List<(long Delay, IRunnable Operation)> Scheduled = [];

        public void Schedule(long delay, IRunnable operation) => Scheduled.Add((delay, operation));
    }

    static IOperationScheduler JavaScheduler() =>
        FrequencyLimitTests.JavaObject<IOperationScheduler>("com/elnonix/automation/alarms/TimerOperationScheduler", "()V");

    [Fact]
    public async Task JavaSchedulerRunsACSharpOperationAfterItsDelay()
    {
        var operation = new Operation();
        var clock = Stopwatch.StartNew();

        JavaScheduler().Schedule(200, operation);

        // A timeout of 10 seconds fails the test with a TimeoutException instead of letting it
        // hang.
        await operation.Ran.Task.WaitAsync(TimeSpan.FromSeconds(10));
        // The lower bound of 200 shows that the delay was honoured.
        Assert.InRange(clock.ElapsedMilliseconds, 200, 10_000);
    }

    [Fact]
    public async Task ADelayOfZeroRunsTheOperation()
    {
        var operation = new Operation();

        JavaScheduler().Schedule(0, operation);

        await operation.Ran.Task.WaitAsync(TimeSpan.FromSeconds(10));
    }

    [Fact]
    public unsafe void JavaCodeDrivesACSharpScheduler()
    {
        var scheduler = new RecordingScheduler();
        var operation = new Operation();

        // Java code's call of OperationScheduler.schedule on the object it was handed.
        var cls = JNIEnv.FindClass("com/elnonix/automation/alarms/OperationScheduler");
        var schedule = JNIEnv.GetMethodID(cls, "schedule", "(JLjava/lang/Runnable;)V");
        // The "J" in the signature is a Java long, so 250 must be passed as a long. The operation
        // is passed as its Java handle.
        var args = stackalloc JValue[] { new JValue(250L), new JValue(operation) };
        // Calling through the handle dispatches from the Java interface method into the C#
        // Schedule.
        JNIEnv.CallVoidMethod(scheduler.Handle, schedule, args);

        Assert.Equal((250L, (IRunnable)operation), Assert.Single(scheduler.Scheduled));
    }
}
