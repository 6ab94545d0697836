namespace QuateTia.RalreTro
{
  using System;

  /// <summary>
  /// Provides data for the ValueChanged event.
  /// </summary>
  [Serializable]
  public class XValueChangedEventArgs : EventArgs
  {
    #region Fields

    /// <summary>
    /// The cause of value changed.
    /// </summary>
    private readonly XValueChangedCause cause;

    #endregion Fields

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the XValueChangedEventArgs class.
    /// </summary>
    /// <param name="cause">The cause of value changed.</param>
    public XValueChangedEventArgs(XValueChangedCause cause)
    {
      // Cause is fixed at construction. Since XTrackBar passes the slider's instance on unchanged,
      // every handler sees the same cause.
      this.cause = cause;
    }

    #endregion Constructors

    #region Properties

    /// <summary>
    /// Gets a value indicating the cause of value changed.
    /// </summary>
    public XValueChangedCause Cause
    {
      get
      {
        return this.cause;
      }
    }

    #endregion Properties
  }
}
