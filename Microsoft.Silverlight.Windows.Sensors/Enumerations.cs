using System;

namespace Microsoft.Silverlight.Windows.Sensors
{
  /// <summary>
  /// Defines values used to specify desired accuracy for
  /// geographic location data.
  /// </summary>
  public enum LocationDesiredAccuracy
  {
    /// <summary>
    /// Default accuracy setting.
    /// </summary>
    LOCATION_DESIRED_ACCURACY_DEFAULT = 0,
    /// <summary>
    /// High resolution location data is requested.
    /// </summary>
    LOCATION_DESIRED_ACCURACY_HIGH = 1,
  }

  /// <summary>
  /// Values that represent how a sensor device is connected
  /// to a device.
  /// </summary>
  [Flags]
  public enum SensorConnectionType
  {
    /// <summary>
    /// The sensor is integrated into the device.
    /// </summary>
    SENSOR_CONNECTION_TYPE_PC_INTEGRATED = 0x00,
    /// <summary>
    /// The sensor is attached directly to the device.
    /// </summary>
    SENSOR_CONNECTION_TYPE_PC_ATTACHED = 0x01,
    /// <summary>
    /// The sensor is attached to an external source like 
    /// a handheld device, watch or phone.
    /// </summary>
    SENSOR_CONNECTION_TYPE_PC_EXTERNAL = 0x02,
  }

  /// <summary>
  /// Values that indicate the state of a sensor.
  /// </summary>
  [Flags]
  public enum SensorState : uint
  {
    /// <summary>
    /// Sensor is ready to be opened.
    /// </summary>
    SENSOR_STATE_READY = 0x00,
    /// <summary>
    /// Sensor not available, don’t rely on data being correct at this time.
    /// </summary>
    SENSOR_STATE_NOT_AVAILABLE = 0x01,
    /// <summary>
    /// Sensor without data.
    /// </summary>
    SENSOR_STATE_NO_DATA = 0x02,
    /// <summary>
    /// Sensor is initializing.
    /// </summary>
    SENSOR_STATE_INITIALIZING = 0x03,
    /// <summary>
    /// Sensor access is denied.
    /// </summary>
    SENSOR_STATE_ACCESS_DENIED = 0x04,
    /// <summary>
    /// Sensor in error state, this is typically a non recoverable state and will likely require user intervention.
    /// </summary>
    SENSOR_STATE_ERROR = 0x05,
  }
}
