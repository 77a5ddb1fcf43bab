using System;
using System.Linq;

namespace Microsoft.Silverlight.Windows.Sensors
{
  /// <summary>
  /// Event arguments for the Sensor.DataUpdated event.
  /// </summary>
  public class SensorDataUpdatedEventArgs : EventArgs
  {
    private SensorDataReport _NewData;

    /// <summary>
    /// Gets the updated data from the sensor.
    /// </summary>
    public SensorDataReport NewData
    {
      // Only this assembly assigns the report; until it does, the value is null.
      internal set { _NewData = value; }
      get { return _NewData; }
    }
  }
}
