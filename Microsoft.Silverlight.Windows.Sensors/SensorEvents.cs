namespace Microsoft.Silverlight.Windows.Sensors
{
  /// <summary>
  /// Defines values used for sensor event IDs.
  /// </summary>
  public static class SensorEventIDs
  {
    /// <summary>
    /// Data fields in a sensor data report have changed.
    /// </summary>
    public static readonly string SENSOR_EVENT_DATA_UPDATED = "{2ED0F2A4-0087-41D3-87DB-6773370B3C88}";

    /// <summary>
    /// One or more properties in a sensor have changed.
    /// </summary>
    public static readonly string SENSOR_EVENT_PROPERTY_CHANGED = "{2358F099-84C9-4D3D-90DF-C2421E2B2045}";

    /// <summary>
    /// A sensor has changed state.
    /// </summary>
    public static readonly string SENSOR_EVENT_STATE_CHANGED = "{BFD96016-6BD7-4560-AD34-F2F6607E8F81}";
  }

  /// <summary>
  /// Defines values used for common sensor event parameter names.
  /// </summary>
  public static class SensorEventParameters
  {
    /// <summary>
    /// Sensor event property GUIDs share a common base 
    /// with a trailing value that represents the specific property.
    /// </summary>
    public static readonly string Base = "{64346E30-8728-4B34-BDF6-4F52442C5C28}";

    /// <summary>
    /// The event ID for an event.
    /// </summary>
    public static readonly ulong SENSOR_EVENT_PARAMETER_EVENT_ID = 2;

    /// <summary>
    /// The new state for a state change event.
    /// </summary>
    public static readonly ulong SENSOR_EVENT_PARAMETER_STATE = 3;
  }
}
