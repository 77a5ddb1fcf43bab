using System.Collections.Generic;
using System.Linq;
using Microsoft.Silverlight.Windows.Platform;

namespace Microsoft.Silverlight.Windows.Sensors
{
  /// <summary>
  /// A report of a sensor's data fields, as the native sensor sent it.
  /// </summary>
  public class SensorDataReport : BaseCOMObjectWrapper
  {
    internal SensorDataReport(object COMObject)
      : base(COMObject)
    {
    }

    /// <summary>
    /// Gets the values of the fields that the keys name, in the order of the keys.
    /// </summary>
    public IEnumerable<PropertyValue> GetSensorValues(PropertyKey[] Keys)
    {
      if (this.COMObject == null)
        return Enumerable.Empty<PropertyValue>();

      object[] Values = this.COMObject.GetSensorValues(Keys.Select(k => k.COMObject).ToArray());
      return Values.Select(obj => new PropertyValue(obj)).ToList();
    }
  }
}
