using System.Windows.Threading;
using ZENSANIA.ServerPortal.Client.Api.Kiota.Models;
using ZENSANIA.ServerPortal.Client.View;
using ZENSANIA.ServerPortal.Client.ViewModel;

namespace ZENSANIA.ServerPortal.Client.Services;

/// <summary>
/// The optional prompts at start and at exit. A "yes" punches through the punch clock view model,
/// so it gets the same dialogs and checks as the punch clock window's buttons.
/// </summary>
public static class PunchReminders
{
    public static async Task TryPromptClockInAsync()
    {
        if (!AppCompositionRoot.GetRequiredService<SettingsStore>().Current.PromptClockInOnStart
            || AppCompositionRoot.GetRequiredService<IPunchClockSession>().Snapshot.Status is not null)
        {
            return;
        }

        if (PunchClockMessageWindow.ShowYesNo(null, "Clock in", "You have not clocked in today. Clock in now?"))
        {
            await new ViewModelLocator().PunchClock.ExecuteNowAsync(PunchEventType.ClockIn);
        }
    }

    public static async Task PromptClockOutBeforeExitAsync()
    {
        if (!AppCompositionRoot.GetRequiredService<SettingsStore>().Current.PromptClockOutOnExit
            || AppCompositionRoot.GetRequiredService<IPunchClockSession>().Snapshot.Status is not (PunchDayStatus.In or PunchDayStatus.Break))
        {
            return;
        }

        if (PunchClockMessageWindow.ShowYesNo(null, "Clock out", "You are still clocked in. Clock out before leaving?"))
        {
            await new ViewModelLocator().PunchClock.ExecuteNowAsync(PunchEventType.ClockOut);
        }
    }

    /// <summary>
    /// Windows ends the session once the SessionEnding handler returns, so the prompt and its punch
    /// run in a nested message loop until they are done.
    /// </summary>
    public static void WaitForClockOutPrompt()
    {
        var frame = new DispatcherFrame();
        _ = PromptClockOutBeforeExitAsync().ContinueWith(_ => frame.Continue = false, TaskScheduler.Default);
        Dispatcher.PushFrame(frame);
    }
}
