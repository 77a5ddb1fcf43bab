/*
 * Wraps a native sensor object and re-raises its three native callbacks as .NET events, each with
 * this Sensor as sender. Each native payload is converted first: a data object becomes a
 * SensorDataReport, a state becomes a SensorState, and an event's ID and data become a string and
 * a list of PropertyValue.
 */
using System;
using System.Linq;
using Microsoft.Silverlight.Windows.Platform;

namespace Microsoft.Silverlight.Windows.Sensors
{
  /// <summary>
  /// A sensor that SensorManager hands out. Its events are raised only when it wraps a native
  /// sensor.
  /// </summary>
  public class Sensor : BaseCOMObjectWrapper
  {
    internal Sensor(object COMObject)
      : base(COMObject)
    {
      // Without a native object no handler is attached, so none of the three events can ever fire.
      if (this.COMObject != null)
      {
        this.COMObject.SensorDataUpdated += new SensorDataUpdatedHandler(OnSensorDataUpdatedInternal);
        this.COMObject.SensorStateChanged += new SensorStateChangedHandler(OnStateChangedInternal);
        this.COMObject.SensorEvent += new SensorEventHandler(OnSensorEventInternal);
      }
    }

    private void OnSensorDataUpdatedInternal(object NewData)
    {
      if (SensorDataUpdated != null)
        SensorDataUpdated(this, new SensorDataUpdatedEventArgs() { NewData = new SensorDataReport(NewData) });
    }

    private void OnStateChangedInternal(dynamic State)
    {
      if (StateChanged != null)
        StateChanged(this, new SensorStateChangedEventArgs() { State = (SensorState)State });
    }

    private void OnSensorEventInternal(object EventID, object[] EventData)
    {
      // EventData is converted eagerly by ToList, one PropertyValue per native item. The cast of
      // EventID to string throws if the native side sends anything but a string or null.
      if (SensorEvent != null)
        SensorEvent(this, new SensorEventArgs() { EventID = (string)EventID, EventData = EventData.Select(obj => new PropertyValue(obj)).ToList() });
    }

    public event EventHandler<SensorDataUpdatedEventArgs> SensorDataUpdated;

    public event EventHandler<SensorStateChangedEventArgs> StateChanged;

    public event EventHandler<SensorEventArgs> SensorEvent;
  }
}
