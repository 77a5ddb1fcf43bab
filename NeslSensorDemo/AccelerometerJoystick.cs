/*
 * Turns accelerometer readings into four compass-style flags that act like a digital joystick. The
 * constructor needs elevated permissions. It takes the first motion sensor from a SensorManager,
 * builds keys for X and Y acceleration in g, and subscribes to data updates. Each update checks
 * the tilt on both axes against a fixed threshold and stores the flags in the IsPointed
 * properties. OrientationChanged is raised only when a flag differs from the stored set. Dispose
 * releases the sensor and manager once, guarded by a flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Microsoft.Silverlight.Windows.Platform;
using Microsoft.Silverlight.Windows.Sensors;


namespace NeslSensorDemo
{
    public class AccelerometerJoystick : IDisposable
    {
        SensorManager _sensorManager = null;

        Sensor _accelerometer = null;

        PropertyKey _keyXGs = null;
        PropertyKey _keyYGs = null;

        /// <summary>
        /// Dead zone in g on each axis. A reading counts only when its magnitude is strictly
        /// greater, so exactly 0.3 or -0.3 sets nothing.
        /// </summary>
        const double _sensitivity = 0.3;

        #region Constructors

        /// <summary>
        /// Throws rather than returning a half-built object, so callers must catch the exception.
        /// The keys are created before the handler is attached, so an update never reads null keys.
        /// </summary>
        public AccelerometerJoystick()
        {
            if (Application.Current.HasElevatedPermissions)
            {
                _sensorManager = new SensorManager();

                _accelerometer = GetFirstAccelerometer();

                if (_accelerometer != null)
                {
                    _keyXGs = new PropertyKey(MotionDataFields.Base, MotionDataFields.SENSOR_DATA_TYPE_ACCELERATION_X_G);
                    _keyYGs = new PropertyKey(MotionDataFields.Base, MotionDataFields.SENSOR_DATA_TYPE_ACCELERATION_Y_G);

                    _accelerometer.SensorDataUpdated +=
                        new EventHandler<SensorDataUpdatedEventArgs>(Accelerometer_SensorDataUpdated);
                }
                else
                {
                    throw new Exception("No accelerometers found.");
                }
            }
            else
            {
                throw new Exception("Elevated permissions required to use the accelerometer.");
            }
        }

        /// <summary>
        /// Returns the first motion sensor found, or null when there is none (the manager then
        /// gives null rather than an empty list).
        /// </summary>
        private Sensor GetFirstAccelerometer()
        {
            List<Sensor> sensors = (_sensorManager.GetSensorsByCategory(SensorCategories.SENSOR_CATEGORY_MOTION) ?? Enumerable.Empty<Sensor>()).ToList();

            if (sensors.Count > 0)
                return sensors[0];

            return null;
        }

        #endregion


        #region Event Handlers

        private void Accelerometer_SensorDataUpdated(object sender, SensorDataUpdatedEventArgs args)
        {
            // The keys are passed in X, Y order, and the code relies on the returned values
            // keeping that order: index 0 is X and index 1 is Y.
            List<PropertyValue> xyValues =
                args.NewData.GetSensorValues(new PropertyKey[] { _keyXGs, _keyYGs }).ToList();

            double x = Convert.ToDouble(xyValues[0].Value);
            double y = Convert.ToDouble(xyValues[1].Value);

            bool north = false;
            bool south = false;
            bool east = false;
            bool west = false;

            // Each axis sets at most one of its two flags, so east and west are never both true.
            // For example, x = 0.5 and y = -0.1 gives east only, because 0.1 is inside the dead
            // zone.
            if (Math.Abs(x) > _sensitivity)
            {
                if (x > 0)
                    east = true;
                else
                    west = true;
            }

            // Positive Y maps to south and negative Y to north.
            if (Math.Abs(y) > _sensitivity)
            {
                if (y > 0)
                    south = true;
                else
                    north = true;
            }

            // Because all four flags are compared first, tilt changes within the same direction
            // raise no event. Listeners only hear about transitions, including the return to
            // all-false at rest.
            if (east != IsPointedEast ||
                west != IsPointedWest ||
                north != IsPointedNorth ||
                south != IsPointedSouth)
            {
                IsPointedNorth = north;
                IsPointedSouth = south;
                IsPointedEast = east;
                IsPointedWest = west;

                if (OrientationChanged != null)
                {
                    OrientationChanged(this, EventArgs.Empty);
                }
            }
        }

        #endregion


        #region Events

        public event EventHandler OrientationChanged;

        #endregion


        #region Public Properties

        public bool IsPointedNorth
        {
            get;
            private set;
        }

        public bool IsPointedSouth
        {
            get;
            private set;
        }

        public bool IsPointedEast
        {
            get;
            private set;
        }

        public bool IsPointedWest
        {
            get;
            private set;
        }

        #endregion


        #region IDisposable

        private bool _disposed = false;

        /// <summary>
        /// The finalizer passes false, so the sensor objects, which may be finalized already,
        /// are not disposed from the finalizer thread.
        /// </summary>
        ~AccelerometerJoystick()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Clears the fields on both paths, so a later call finds nulls. Only the disposing path
        /// disposes the sensor, then the manager.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!this._disposed)
            {
                if (disposing)
                {
                    if (_accelerometer != null)
                        _accelerometer.Dispose();

                    if (_sensorManager != null)
                        _sensorManager.Dispose();
                }

                _accelerometer = null;
                _sensorManager = null;
            }
        }

        #endregion
    }
}
