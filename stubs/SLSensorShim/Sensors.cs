// Stand-in for the native sensor component SLSensorShim: the operating system's sensor platform and
// its devices. The devices belong to the machine, so every SensorManagerDisp sees the same ones;
// the example, the demo's launcher and the tests attach and remove them and give them readings.
// The platform's constants come from the Sensors library, which mirrors them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Automation;
using Microsoft.Silverlight.Windows.Sensors;

namespace SLSensorShim
{
    [ProgId("SLSensorShim.SensorManagerDisp")]
    public class SensorManagerDisp : NativeComponent
    {
        private static readonly List<SensorDisp> _Devices = new List<SensorDisp>();
        private static readonly List<SensorManagerDisp> _Managers = new List<SensorManagerDisp>();

        public SensorManagerDisp()
        {
            _Managers.Add(this);
        }

        /// <summary>
        /// A device is attached to the machine: every manager raises SensorEnter.
        /// </summary>
        public static void Attach(SensorDisp Device)
        {
            _Devices.Add(Device);

            foreach (SensorManagerDisp manager in _Managers.ToList())
                manager.Raise("SensorEnter", Device, Device.State);
        }

        /// <summary>
        /// A device is removed from the machine: every manager raises SensorLeave.
        /// </summary>
        public static void Remove(SensorDisp Device)
        {
            if (_Devices.Remove(Device))
            {
                foreach (SensorManagerDisp manager in _Managers.ToList())
                    manager.Raise("SensorLeave", Device.ID);
            }
        }

        public object GetSensorByID(string SensorID)
        {
            return _Devices.FirstOrDefault(d => d.ID == SensorID);
        }

        public object[] GetSensorByType(string TypeID)
        {
            return Found(_Devices.Where(d => d.TypeID == TypeID));
        }

        public object[] GetSensorsByCategory(string CategoryID)
        {
            return Found(_Devices.Where(d => CategoryID == SensorCategories.SENSOR_CATEGORY_ALL || d.CategoryID == CategoryID));
        }

        /// <summary>
        /// The user grants access to the listed sensors.
        /// </summary>
        public void RequestPermissions(object[] Sensors)
        {
            foreach (SensorDisp device in Sensors.OfType<SensorDisp>())
                device.SetState(SensorState.SENSOR_STATE_READY);
        }

        /// <summary>
        /// No array at all when nothing matches.
        /// </summary>
        private static object[] Found(IEnumerable<SensorDisp> Devices)
        {
            object[] found = Devices.ToArray();
            return found.Length > 0 ? found : null;
        }
    }

    /// <summary>
    /// A sensor device: its readings hold values for the given data fields of one format.
    /// </summary>
    public class SensorDisp : NativeComponent
    {
        private readonly string _FormatID;
        private readonly ulong[] _DataFields;

        public SensorDisp(string ID, string CategoryID, string TypeID, string FormatID, params ulong[] DataFields)
        {
            this.ID = ID;
            this.CategoryID = CategoryID;
            this.TypeID = TypeID;
            State = (uint)SensorState.SENSOR_STATE_ACCESS_DENIED;
            _FormatID = FormatID;
            _DataFields = DataFields;
        }

        public string ID { get; private set; }

        public string CategoryID { get; private set; }

        public string TypeID { get; private set; }

        public uint State { get; private set; }

        /// <summary>
        /// The device sends a reading: a value for each of its data fields, in their order, as the
        /// device gives it.
        /// </summary>
        public void Read(params object[] Values)
        {
            SensorDataReportDisp report = new SensorDataReportDisp();

            for (int i = 0; i < _DataFields.Length && i < Values.Length; i++)
                report.Values[Tuple.Create(_FormatID, _DataFields[i])] = Values[i];

            Raise("SensorDataUpdated", report);
        }

        /// <summary>
        /// The event's data are the values of SensorEventParameters' EVENT_ID and STATE, in that
        /// order.
        /// </summary>
        internal void SetState(SensorState NewState)
        {
            if (State != (uint)NewState)
            {
                State = (uint)NewState;
                Raise("SensorStateChanged", State);
                Raise("SensorEvent", SensorEventIDs.SENSOR_EVENT_STATE_CHANGED, new object[]
                {
                    new PropertyValueDisp { Value = SensorEventIDs.SENSOR_EVENT_STATE_CHANGED },
                    new PropertyValueDisp { Value = State }
                });
            }
        }
    }

    public class SensorDataReportDisp
    {
        internal readonly Dictionary<Tuple<string, ulong>, object> Values = new Dictionary<Tuple<string, ulong>, object>();

        /// <summary>
        /// The value of each key asked for, found by its format id and property id; a field that
        /// the report lacks has no value.
        /// </summary>
        public object[] GetSensorValues(object[] Keys)
        {
            return Keys.Cast<PropertyKeyDisp>().Select(key =>
            {
                object value;
                Values.TryGetValue(Tuple.Create(key.FormatID, key.PropertyID), out value);
                return new PropertyValueDisp { Value = value };
            }).ToArray();
        }
    }

    [ProgId("SLSensorShim.PropertyKeyDisp")]
    public class PropertyKeyDisp
    {
        public string FormatID { get; set; }

        public ulong PropertyID { get; set; }
    }

    [ProgId("SLSensorShim.PropertyValueDisp")]
    public class PropertyValueDisp
    {
        public object Value { get; set; }
    }
}
