using System;

namespace Microsoft.Silverlight.Windows.Sensors
{
  /// <summary>
  /// Event arguments for the Sensor.StateChanged event.
  /// </summary>
  public class SensorStateChangedEventArgs : EventArgs
  {
    private SensorState _State;

    /// <summary>
    /// Gets the new sensor state.
    /// </summary>
    public SensorState State
    {
      // Without an assignment this reads as zero, which is SENSOR_STATE_READY.
      internal set { _State = value; }
      get { return _State; }
    }
  }
}
