using Qiagen.ApplicationFramework.Foundation.Model;

namespace Ident.ReportExport.TransferObjects
{
  /// <summary>
  /// The Experimet System Settings Type Transfer Object
  /// </summary>
  public class ExperimentSystemSettingsTO : TransferObjectBase
  {
    /// <summary>
    /// Should use worklist name as experiment name just for information on GUI
    /// </summary>
    private bool _shouldUseWorklistName;

    /// <summary>
    /// _shouldSelectPattern
    /// </summary>
    private bool _shouldSelectPattern;

    /// <summary>
    /// _generatedExperimentName
    /// </summary>
    private string _generatedExperimentName;

    /// <summary>
    /// _userDefinedString
    /// </summary>
    private string _userDefinedString;

    /// <summary>
    /// Will select short names rather than full names for assays, FAM/HEX/ROX
    /// </summary>
    private bool _shouldSelectShortNameForAssay;
    /// <summary>
    /// The should allow the user to pick a date
    /// </summary>
    private bool _shouldSelectDate;

    /// <summary>
    /// The should allow the user to pick a time
    /// </summary>
    private bool _shouldSelectTime;
    /// <summary>
    /// The should allow the user to pick an operator
    /// </summary>
    private bool _shouldSelectOperator;

    #region Properties
    /// <summary>
    /// Gets or sets a value indicating whether this instance should use worklist.
    /// </summary>
    /// <value>
    /// <c>true</c> if this instance should use worklist; otherwise, <c>false</c>.
    /// </value>
    public bool ShouldUseWorklistName
    {
      // Every flag in this class starts false, as none of the fields is initialised.
      get { return _shouldUseWorklistName; }

      // Setters store values as given; no flag is checked against another, so any combination can
      // be set.
      set { _shouldUseWorklistName = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating whether this instance should use pattern.
    /// </summary>
    /// <value>
    /// <c>true</c> if this instance should use pattern; otherwise, <c>false</c>.
    /// </value>
    public bool ShouldSelectPattern
    {
      // Nothing here ties this flag to GeneratedExperimentName; the name is kept even when the
      // flag is false.
      get { return _shouldSelectPattern; }

      set { _shouldSelectPattern = value; }
    }

    /// <summary>
    /// Gets or sets the name of the generated experiment.
    /// </summary>
    /// <value>
    /// The name of the generated experiment.
    /// </value>
    public string GeneratedExperimentName
    {
      // Starts as null, not an empty string, until assigned; callers must handle null.
      get { return _generatedExperimentName; }

      // Any string, including null or empty, is accepted; no length or format rule is applied.
      set { _generatedExperimentName = value; }
    }

    /// <summary>
    /// Gets or sets the user defined string.
    /// </summary>
    /// <value>
    /// The user defined string.
    /// </value>
    public string UserDefinedString
    {
      // Also null until assigned, and stored without checks or trimming.
      get { return _userDefinedString; }

      set { _userDefinedString = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating whether this instance should use short name for assay.
    /// </summary>
    /// <value>
    /// <c>true</c> if this instance should use short name for assay; otherwise, <c>false</c>.
    /// </value>
    public bool ShouldSelectShortNameForAssay
    {
      // Independent flag; setting it does not change the stored name.
      get { return _shouldSelectShortNameForAssay; }

      set { _shouldSelectShortNameForAssay = value; }
    }
    /// <summary>
    /// Gets or sets a value indicating whether this instance should use date.
    /// </summary>
    /// <value>
    /// <c>true</c> if this instance should use date; otherwise, <c>false</c>.
    /// </value>
    public bool ShouldSelectDate
    {
      // Date, time and operator flags are separate; each may be set without the others.
      get { return _shouldSelectDate; }

      set { _shouldSelectDate = value; }
    }
    /// <summary>
    /// Gets or sets a value indicating whether this instance should use time.
    /// </summary>
    /// <value>
    /// <c>true</c> if this instance should use time; otherwise, <c>false</c>.
    /// </value>
    public bool ShouldSelectTime
    {
      get { return _shouldSelectTime; }

      set { _shouldSelectTime = value; }
    }
    /// <summary>
    /// Gets or sets a value indicating whether this instance should select operator.
    /// </summary>
    /// <value>
    /// <c>true</c> if this instance should select operator; otherwise, <c>false</c>.
    /// </value>
    public bool ShouldSelectOperator
    {
      get { return _shouldSelectOperator; }

      set { _shouldSelectOperator = value; }
    }
    #endregion
  }
}
