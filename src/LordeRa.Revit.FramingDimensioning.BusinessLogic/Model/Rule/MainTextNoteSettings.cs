using LordeRa.WorkshopDrawings.TextNote;
using LordeRa.WorkshopDrawings.TextNote.TextNoteFormula;

namespace LordeRa.Revit.FramingDimensioning.BusinessLogic.Model.Rule
{
  /// <summary>
  /// Types and methods for defining placement rule for main text notes near the framing
  /// Attention! Main means that there is only ´one´ instance of any of text notes. So this type should not be uses to show list of alternative text notes
  /// </summary>
  public class MainTextNoteSettings
  {
    TextNoteFormula _formula;

    /// <summary>
    /// Setting this synchronizes the selected parts with the available ones.
    /// </summary>
    public TextNoteFormula Formula
    {
      get => _formula;
      set
      {
        _formula = value;

        // Runs after the field is set, so the stored formula is always the synchronized one; a
        // null value is kept and synchronization is skipped.
        _formula?.SynchronizeSelectedWithAvailabale();
      }
    }

    public TextNoteGeneralSettings TextNoteSettings { get; set; }
  }
}
