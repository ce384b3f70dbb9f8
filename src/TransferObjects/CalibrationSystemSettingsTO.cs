using Qiagen.ApplicationFramework.Foundation.Model;

namespace Ident.ReportExport.TransferObjects
{
  /// <summary>
  /// The Calibrations System Settings Type Transfer Object
  /// </summary>
  public class CalibrationSystemSettingsTO : TransferObjectBase
  {
    /// <summary>
    /// Property to indicate if calibrated cyclers must be selected
    /// </summary>
    private bool _disableUncalibratedCyclers;

    /// <summary>
    /// Initializes a new instance of the <see cref="CalibrationSystemSettingsTO"/> class.
    /// </summary>
    public CalibrationSystemSettingsTO()
    {
    }

    /// <summary>
    /// Gets or sets a value indicating whether [disable uncalibrated cyclers] during experiment setup
    /// </summary>
    /// <value>
    ///   <c>true</c> if [disable uncalibrated cyclers]; otherwise, <c>false</c>.
    /// </value>
    public bool DisableUncalibratedCyclers
    {
      // False until set, because the field has no initialiser, so a new transfer object reports
      // the setting as off.
      get { return _disableUncalibratedCyclers; }
      // The setter stores the value directly; nothing here validates it or notifies listeners.
      set { _disableUncalibratedCyclers = value; }
    }
  }
}
