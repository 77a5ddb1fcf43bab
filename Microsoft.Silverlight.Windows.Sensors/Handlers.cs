/*
 * Declares internal callback signatures for sensor state changes, new data, sensor arrival and
 * departure, and raw sensor events, all with loosely typed object arguments.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace Microsoft.Silverlight.Windows.Sensors
{
  internal delegate void SensorStateChangedHandler(object State);

  internal delegate void SensorDataUpdatedHandler(object NewData);

  internal delegate void SensorEnterHandler(object Sensor, object State);

  internal delegate void SensorLeaveHandler(object SensorID);

  /// <summary>
  /// Unlike the others, takes its payload as an object array rather than a single object.
  /// </summary>
  internal delegate void SensorEventHandler(object EventID, object[] EventData);

}
