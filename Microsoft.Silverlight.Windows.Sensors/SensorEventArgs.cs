using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Microsoft.Silverlight.Windows.Platform;

namespace Microsoft.Silverlight.Windows.Sensors
{
  /// <summary>
  /// Event arguments for the Sensor.SensorEvent event.
  /// </summary>
  public class SensorEventArgs : EventArgs
  {
    private string _EventID;
    private IEnumerable<PropertyValue> _EventData;

    /// <summary>
    /// Gets the event identifier.
    /// </summary>
    public string EventID
    {
      // With no assignment this stays null; it is meant to be compared against the identifiers in
      // SensorEventIDs.
      internal set { _EventID = value; }
      get { return _EventID; }
    }

    /// <summary>
    /// Gets the event data payload.
    /// </summary>
    public IEnumerable<PropertyValue> EventData
    {
      // This may be null when no payload was assigned; check it before enumerating.
      internal set { _EventData = value; }
      get { return _EventData; }
    }

  }
}
