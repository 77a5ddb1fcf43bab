using System;
using System.Linq;

namespace Microsoft.Silverlight.Windows.Sensors
{
  /// <summary>
  /// Event arguments for the SensorManager.SensorLeave event.
  /// </summary>
  public class SensorLeaveEventArgs : EventArgs
  {
    private string _SensorID;

    /// <summary>
    /// Gets the identifier of a sensor that is departing from the manager's collection.
    /// </summary>
    public string SensorID
    {
      // Only the identifier is carried, not a Sensor object, so any lookup by this identifier is
      // up to the handler.
      internal set { _SensorID = value; }
      get { return _SensorID; }
    }
  }
}
