/*
 * Wraps a COM sensor manager so its sensor lookups return Sensor objects and its callbacks become
 * .NET events. The constructor hooks the COM object's enter and leave callbacks, which re-raise
 * SensorEnter and SensorLeave.
 */
namespace Microsoft.Silverlight.Windows.Sensors {
	using Microsoft.Silverlight.Windows.Platform;
	using System;
	using System.Linq;
	using System.Dynamic;
	using System.Collections.Generic;

		public class SensorManager
				: BaseCOMObjectWrapper
		{
				public SensorManager()
						: base(ProgIDs.SensorManager)
				{
						// If COMObject is null, no handlers are attached and no error is raised.
						try
						{
								if (this.COMObject != null)
								{
										this.COMObject.SensorEnter += new SensorEnterHandler(OnSensorEnterInternal);
										this.COMObject.SensorLeave += new SensorLeaveHandler(OnSensorLeaveInternal);
								}
						}
						catch (Exception ex)
						{
								throw new Exception(Resources.MSG_COULDNOTATTACHEVENT, ex);
						}
				}
				public Sensor GetSensorByID(string SensorID)
				{
						return new Sensor(this.COMObject.GetSensorByID(SensorID));
				}
				public IEnumerable<Sensor> GetSensorsByType(string TypeID)
				{
						// A result that isn't an object array, or is empty, yields null rather
						// than an empty sequence.
						object[] Sensors = this.COMObject.GetSensorByType(TypeID) as object[];
						if ((Sensors != null) && (Sensors.Count() > 0))
								return Sensors.Select(obj => new Sensor(obj));
						else
								return null;
				}
				public IEnumerable<Sensor> GetSensorsByCategory(string CategoryID)
				{
						// ToList builds each Sensor once, while GetSensorsByType makes new
						// wrappers on every enumeration.
						object[] Sensors = this.COMObject.GetSensorsByCategory(CategoryID) as object[];
						if ((Sensors != null) && (Sensors.Count() > 0))
								return Sensors.Select(obj => new Sensor(obj)).ToList();
						else
								return null;
				}
				public void RequestPermissions(IEnumerable<Sensor> ForSensors)
				{
						// A null argument is ignored.
						if(ForSensors != null)
								this.COMObject.RequestPermissions(ForSensors.Select(s => s.COMObject).ToArray());
				}
				private void OnSensorEnterInternal(dynamic Sensor, dynamic State)
				{
						// The sender is typeof(SensorManager), not this instance.
						if(SensorEnter != null)
								SensorEnter(typeof(SensorManager), new SensorEnterEventArgs() { Sensor = new Sensor(Sensor), State = (SensorState)State });
				}
				public event EventHandler<SensorEnterEventArgs> SensorEnter;
				private void OnSensorLeaveInternal(dynamic SensorID)
				{
						if(SensorLeave != null)
								SensorLeave(typeof(SensorManager), new SensorLeaveEventArgs() { SensorID = SensorID });
				}
				public event EventHandler<SensorLeaveEventArgs> SensorLeave;
		}
}
