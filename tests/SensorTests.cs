/*
 * Drives the sensor wrappers against shim devices. Each test gets an accelerometer and a light
 * sensor attached to the machine-wide device list, queries and subscribes through a SensorManager,
 * then makes the devices read or change state and checks what the wrapper reports. Handlers run
 * inside Read, Attach and RequestPermissions, so their results are set by the time of the asserts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Silverlight.Windows.Platform;
using Microsoft.Silverlight.Windows.Sensors;
using SLSensorShim;
using Xunit;

namespace Tests
{
    public class SensorTests : IDisposable
    {
        /// <summary>
        /// Fresh GUID ids in the braced "B" form keep ID lookups from meeting another test's
        /// devices. The accelerometer's three fields, X, Y and Z, take a reading's values in that
        /// order.
        /// </summary>
        private readonly SensorDisp _Accelerometer = new SensorDisp(Guid.NewGuid().ToString("B"), SensorCategories.SENSOR_CATEGORY_MOTION, MotionSensorTypes.SENSOR_TYPE_ACCELEROMETER_3D,
            MotionDataFields.Base, MotionDataFields.SENSOR_DATA_TYPE_ACCELERATION_X_G, MotionDataFields.SENSOR_DATA_TYPE_ACCELERATION_Y_G, MotionDataFields.SENSOR_DATA_TYPE_ACCELERATION_Z_G);
        private readonly SensorDisp _Light = new SensorDisp(Guid.NewGuid().ToString("B"), SensorCategories.SENSOR_CATEGORY_LIGHT, LightSensorTypes.SENSOR_TYPE_AMBIENT_LIGHT,
            LightDataFields.Base, LightDataFields.SENSOR_DATA_TYPE_LIGHT_LEVEL_LUX);
        private readonly SensorManager _Manager = new SensorManager();

        public SensorTests()
        {
            SensorManagerDisp.Attach(_Accelerometer);
            SensorManagerDisp.Attach(_Light);
        }

        /// <summary>
        /// The device list is static, so without these removals each later test instance would add
        /// two more devices and the ALL query would find four.
        /// </summary>
        public void Dispose()
        {
            SensorManagerDisp.Remove(_Accelerometer);
            SensorManagerDisp.Remove(_Light);
        }

        [Fact]
        public void CategoryFiltersAndNothingMatchedIsNull()
        {
            Assert.Same(_Accelerometer, Assert.Single(_Manager.GetSensorsByCategory(SensorCategories.SENSOR_CATEGORY_MOTION)).COMObject);
            Assert.Equal(new object[] { _Accelerometer, _Light }, _Manager.GetSensorsByCategory(SensorCategories.SENSOR_CATEGORY_ALL).Select(s => (object)s.COMObject));
            // No attached device matches, so the shim's Found returns null and the wrapper passes
            // null on rather than an empty array.
            Assert.Null(_Manager.GetSensorsByCategory(SensorCategories.SENSOR_CATEGORY_BIOMETRIC));
            Assert.Null(_Manager.GetSensorsByType(MotionSensorTypes.SENSOR_TYPE_GYROMETER_3D));
        }

        [Fact]
        public void SensorsAreFoundByIDAndByType()
        {
            Assert.Same(_Light, _Manager.GetSensorByID(_Light.ID).COMObject);
            Assert.Same(_Accelerometer, Assert.Single(_Manager.GetSensorsByType(MotionSensorTypes.SENSOR_TYPE_ACCELEROMETER_3D)).COMObject);
        }

        [Fact]
        public void AReadingGivesItsValuesInKeyOrder()
        {
            List<object> values = null;
            Sensor sensor = _Manager.GetSensorByID(_Accelerometer.ID);
            // The third key pairs the light format with the Y field. The report keys its values by
            // the motion format, so that key finds nothing.
            PropertyKey[] keys =
            {
                new PropertyKey(MotionDataFields.Base, MotionDataFields.SENSOR_DATA_TYPE_ACCELERATION_Z_G),
                new PropertyKey(MotionDataFields.Base, MotionDataFields.SENSOR_DATA_TYPE_ACCELERATION_X_G),
                new PropertyKey(LightDataFields.Base, MotionDataFields.SENSOR_DATA_TYPE_ACCELERATION_Y_G)
            };
            sensor.SensorDataUpdated += (sender, e) => values = e.NewData.GetSensorValues(keys).Select(v => v.Value).ToList();

            // This reading sets X=0.1, Y=-0.2 and Z=0.9. Asked in the order Z, X, (light, Y), the
            // report gives 0.9, 0.1 and null.
            _Accelerometer.Read(0.1, -0.2, 0.9);

            Assert.Equal(new object[] { 0.9, 0.1, null }, values);
        }

        [Fact]
        public void PermissionRaisesStateChangedAndSensorEventWithTheNewState()
        {
            List<SensorState> states = new List<SensorState>();
            List<SensorEventArgs> events = new List<SensorEventArgs>();
            List<Sensor> sensors = _Manager.GetSensorsByCategory(SensorCategories.SENSOR_CATEGORY_MOTION).ToList();
            sensors[0].StateChanged += (sender, e) => states.Add(e.State);
            sensors[0].SensorEvent += (sender, e) => events.Add(e);

            // The second request finds the sensor already READY, so SetState raises nothing. The
            // light sensor, not in the list, stays ACCESS_DENIED.
            _Manager.RequestPermissions(sensors);
            _Manager.RequestPermissions(sensors);

            Assert.Equal(new[] { SensorState.SENSOR_STATE_READY }, states);
            Assert.Equal(SensorEventIDs.SENSOR_EVENT_STATE_CHANGED, Assert.Single(events).EventID);
            Assert.Equal(new object[] { SensorEventIDs.SENSOR_EVENT_STATE_CHANGED, (uint)SensorState.SENSOR_STATE_READY }, events[0].EventData.Select(v => v.Value));
            Assert.Equal((uint)SensorState.SENSOR_STATE_ACCESS_DENIED, _Light.State);
        }

        [Fact]
        public void SensorEnterAndLeaveCarryTheSensorItsStateAndItsID()
        {
            // A gyrometer with no data fields, attached and removed inside the test so it never
            // outlives it. It starts ACCESS_DENIED like every SensorDisp.
            SensorDisp gyrometer = new SensorDisp(Guid.NewGuid().ToString("B"), SensorCategories.SENSOR_CATEGORY_MOTION, MotionSensorTypes.SENSOR_TYPE_GYROMETER_3D, MotionDataFields.Base);
            SensorEnterEventArgs entered = null;
            SensorLeaveEventArgs left = null;
            _Manager.SensorEnter += (sender, e) => entered = e;
            _Manager.SensorLeave += (sender, e) => left = e;

            SensorManagerDisp.Attach(gyrometer);
            SensorManagerDisp.Remove(gyrometer);

            Assert.Same(gyrometer, entered.Sensor.COMObject);
            Assert.Equal(SensorState.SENSOR_STATE_ACCESS_DENIED, entered.State);
            Assert.Equal(gyrometer.ID, left.SensorID);
        }
    }
}
