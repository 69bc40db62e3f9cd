/*
 * Checks that InAppAutomation.Shared returns one instance whose Paused and Enabled settings read
 * back as set, and that an instance made with the public constructor is a separate object with its
 * own InAppMessageManager.
 */
using ElnoNix.Automation;

namespace BindingTests;

public class AutomationControlTests
{
    [Fact]
    public void SharedInstanceIsControlledThroughTheJavaSide()
    {
        var automation = InAppAutomation.Shared();
        Assert.Same(automation, InAppAutomation.Shared());

        automation.Paused = true;
        Assert.True(automation.Paused);
        automation.Paused = false;
        Assert.False(automation.Paused);

        automation.Enabled = true;
        Assert.True(automation.Enabled);
        automation.Enabled = false;
        Assert.False(automation.Enabled);
        // Enabled is set back to true so later tests on the shared instance start from an enabled
        // automation.
        automation.Enabled = true;

        Assert.NotNull(automation.InAppMessageManager);
        Assert.Same(automation.InAppMessageManager, automation.InAppMessageManager);
    }

    [Fact]
    public void PublicConstructorMakesAnInstanceOfItsOwn()
    {
        var automation = SchedulingTests.NewAutomation();

        automation.Paused = true;
        Assert.True(automation.Paused);
        Assert.NotSame(InAppAutomation.Shared(), automation);
        Assert.NotSame(InAppAutomation.Shared().InAppMessageManager, automation.InAppMessageManager);
    }
}
