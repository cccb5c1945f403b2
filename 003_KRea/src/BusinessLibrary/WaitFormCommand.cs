namespace KReaBusinessLibrary;

/// <summary>
/// Commands sent to the wait window (KRea.Gui.Forms.CalculationWaitForm): set the window up (with or without the
/// engine's output), add a line of the engine's output, show or hide that output; and, while a report is printed,
/// show its progress bar and the text of its progress.
/// </summary>
public enum WaitFormCommand
{
    InitForm,
    UpdateCalculationOutput,
    ShowOutput,
    ShowStageProgressBar,
    Update
}
