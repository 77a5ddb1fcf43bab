namespace Microsoft.Silverlight.Windows.Sensors
{
  /// <summary>
  /// Standard ProgIDs for managed components.
  /// </summary>
  internal static class ProgIDs
  {
    /// <summary>
    /// Progid for SensorManager.
    /// </summary>
    internal static readonly string SensorManager = "SLSensorShim.SensorManagerDisp";
  }
}
