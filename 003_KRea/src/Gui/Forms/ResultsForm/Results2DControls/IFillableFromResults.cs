using KRea.Gui.Forms.ResultFormControls;
using KReaBusinessLibrary.Resultats;

namespace KRea.Gui.Forms.ResultsForm.Results2DControls;

/// <summary>
/// A result chart of one phase that writes its extremes on one line of its min/max presenter.
/// </summary>
public interface IFillableFromResults
{
    void SetElsExtremas(ResultatsELS resultats, MinMaxPresenter.Lines line);

    void SetEluExtremas(ResultatsELU resultats, MinMaxPresenter.Lines line);
}
