using System;

namespace Microsoft.Silverlight.Windows.Sensors
{
  /// <summary>
  /// Event arguments for the SensorManager.SensorEnter event.
  /// </summary>
  public class SensorEnterEventArgs : EventArgs
  {
    /// <summary>
    /// Gets the Sensor object that was entered into the manager's collection.
    /// </summary>
    public Sensor Sensor
    {
      // The setter is internal, so only this assembly fills in the sensor; callers outside it can
      // only read it.
      internal set { _Sensor = value; }
      get { return _Sensor; }
    }
    private Sensor _Sensor = null;

    /// <summary>
    /// Gets the current state of the sensor.  When this event is generated,
    /// the SensorManager's Sensors collection now contains a representation 
    /// of the entering sensor.
    /// </summary>
    public SensorState State
    {
      internal set { _State = value; }
      get { return _State; }
    }
    /// <summary>
    /// Unless the assembly sets a state, the default is SENSOR_STATE_READY, which has the value
    /// zero.
    /// </summary>
    private SensorState _State = SensorState.SENSOR_STATE_READY;

  }
}
