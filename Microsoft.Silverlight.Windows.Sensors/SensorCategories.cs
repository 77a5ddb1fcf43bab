using System;
using System.Linq;

namespace Microsoft.Silverlight.Windows.Sensors
{
  /// <summary>
  /// Specifies CategoryIDs for sensors. 
  /// </summary>
  public static class SensorCategories
  {
    /// <summary>
    /// Special category recognized by the sensor manager 
    /// that indicates that all supported sensors are requested.
    /// </summary>
    public static readonly string SENSOR_CATEGORY_ALL = "{C317C286-C468-4288-9975-D4C4587C442C}";
    /// <summary>
    /// Sensors that respond to the world around them: location.
    /// </summary>
    public static readonly string SENSOR_CATEGORY_LOCATION = "{BFA794E4-F964-4FDB-90F6-51056BFE4B44}";
    /// <summary>
    /// Sensors that respond to the world around them: environmental.
    /// </summary>
    public static readonly string SENSOR_CATEGORY_ENVIRONMENTAL = "{323439AA-7F66-492B-BA0C-73E9AA0A65D5}";
    /// <summary>
    /// Sensors that respond to the world around them: motion speed or acceleration.
    /// </summary>
    public static readonly string SENSOR_CATEGORY_MOTION = "{CD09DAF1-3B2E-4C3D-B598-B5E5FF93FD46}";
    /// <summary>
    /// Sensors that respond to the world around them: physical orientation.
    /// </summary>
    public static readonly string SENSOR_CATEGORY_ORIENTATION = "{9E6C04B6-96FE-4954-B726-68682A473F69}";
    /// <summary>
    /// Sensors that respond to the world around them: mechanical system measurements.
    /// </summary>
    public static readonly string SENSOR_CATEGORY_MECHANICAL = "{8D131D68-8EF7-4656-80B5-CCCBD93791C5}";
    /// <summary>
    /// Sensors that respond to the world around them: electrical system measurements.
    /// </summary>
    public static readonly string SENSOR_CATEGORY_ELECTRICAL = "{FB73FCD8-FC4A-483C-AC58-27B691C6BEFF}";
    /// <summary>
    /// Sensors that respond to the world around them: biometric identification.
    /// </summary>
    public static readonly string SENSOR_CATEGORY_BIOMETRIC = "{CA19690F-A2C7-477D-A99E-99EC6E2B5648}";
    /// <summary>
    /// Sensors that respond to the world around them: light measurements.
    /// </summary>
    public static readonly string SENSOR_CATEGORY_LIGHT = "{17A665C0-9063-4216-B202-5C7A255E18CE}";
    /// <summary>
    /// Sensors that respond to the world around them: Scanning devices.
    /// </summary>
    public static readonly string SENSOR_CATEGORY_SCANNER = "{B000E77E-F5B5-420F-815D-0270A726F270}";
  }

  /// <summary>
  /// Location Sensor Subtypes 
  /// </summary>
  public static class LocationSensorTypes
  {
    /// <summary>
    /// Location GPS (Global Positioning System)
    /// </summary>
    public static readonly string SENSOR_TYPE_LOCATION_GPS = "{ED4CA589-327A-4FF9-A560-91DA4B48275E}";
    /// <summary>
    /// Location static
    /// </summary>
    public static readonly string SENSOR_TYPE_LOCATION_STATIC = "{095F8184-0FA9-4445-8E6E-B70F320B6B4C}";
    /// <summary>
    /// Location Lookup
    /// </summary>
    public static readonly string SENSOR_TYPE_LOCATION_LOOKUP = "{3B2EAE4A-72CE-436D-96D2-3C5B8570E987}";
    /// <summary>
    /// Location Triangulation (Cell tower)
    /// </summary>
    public static readonly string SENSOR_TYPE_LOCATION_TRIANGULATION = "{691C341A-5406-4FE1-942F-2246CBEB39E0}";
    /// <summary>
    /// Location Other
    /// </summary>
    public static readonly string SENSOR_TYPE_LOCATION_OTHER = "{9B2D0566-0368-4F71-B88D-533F132031DE}";
    /// <summary>
    /// Location Broadcast
    /// </summary>
    public static readonly string SENSOR_TYPE_LOCATION_BROADCAST = "{D26988CF-5162-4039-BB17-4C58B698E44A}";
    /// <summary>
    /// The Dead Reckoning Sensor is a misnomer; its actually an over-ground motion sensor that  
    /// estimates location relative to the last fix. This sensor is supposed to gain accuracy  
    /// over time as it calculates location.
    /// </summary>
    public static readonly string SENSOR_TYPE_LOCATION_DEAD_RECKONING = "{1A37D538-F28B-42DA-9FCE-A9D0A2A6D829}";
  }

  /// <summary>
  /// Environmental Sensor Subtypes 
  /// </summary>
  public static class EnvironmentalSensorTypes
  {
    /// <summary>
    /// Temperature Sensor
    /// </summary>
    public static readonly string SENSOR_TYPE_ENVIRONMENTAL_TEMPERATURE = "{04FD0EC4-D5DA-45FA-95A9-5DB38EE19306}";
    /// <summary>
    /// Atmospheric Pressure Sensor
    /// </summary>
    public static readonly string SENSOR_TYPE_ENVIRONMENTAL_ATMOSPHERIC_PRESSURE = "{0E903829-FF8A-4A93-97DF-3DCBDE402288}";
    /// <summary>
    /// Humidity Sensor 
    /// </summary>
    public static readonly string SENSOR_TYPE_ENVIRONMENTAL_HUMIDITY = "{5C72BF67-BD7E-4257-990B-98A3BA3B400A}";
    /// <summary>
    /// Wind Speed Sensor
    /// </summary>
    public static readonly string SENSOR_TYPE_ENVIRONMENTAL_WIND_SPEED = "{DD50607B-A45F-42CD-8EFD-EC61761C4226}";
    /// <summary>
    /// Wind Direction Sensor
    /// </summary>
    public static readonly string SENSOR_TYPE_ENVIRONMENTAL_WIND_DIRECTION = "{9EF57A35-9306-434D-AF09-37FA5A9C00BD}";
  }

  /// <summary>
  /// Motion Sensor Subtypes 
  /// </summary>
  public static class MotionSensorTypes
  {
    /// <summary>
    /// 1D Accelerometer Sensor
    /// </summary>
    public static readonly string SENSOR_TYPE_ACCELEROMETER_1D = "{C04D2387-7340-4CC2-991E-3B18CB8EF2F4}";
    /// <summary>
    /// 2D Accelerometer Sensor 
    /// </summary>
    public static readonly string SENSOR_TYPE_ACCELEROMETER_2D = "{B2C517A8-F6B5-4BA6-A423-5DF560B4CC07}";
    /// <summary>
    /// 3D Accelerometer Sensor 
    /// </summary>
    public static readonly string SENSOR_TYPE_ACCELEROMETER_3D = "{C2FB0F5F-E2D2-4C78-BCD0-352A9582819D}";
    /// <summary>
    /// Motion Sensor - An instrument that detects movement 
    /// of an object or person within its immediate vicinity.
    /// </summary>
    public static readonly string SENSOR_TYPE_MOTION_DETECTOR = "{5C7C1A12-30A5-43B9-A4B2-CF09EC5B7BE8}";
    /// <summary>
    /// 1D Gyrometer Sensor 
    /// </summary>
    public static readonly string SENSOR_TYPE_GYROMETER_1D = "{FA088734-F552-4584-8324-EDFAF649652C}";
    /// <summary>
    /// 2D Gyrometer Sensor 
    /// </summary>
    public static readonly string SENSOR_TYPE_GYROMETER_2D = "{31EF4F83-919B-48BF-8DE0-5D7A9D240556}";
    /// <summary>
    /// 3D Gyrometer Sensor 
    /// </summary>
    public static readonly string SENSOR_TYPE_GYROMETER_3D = "{09485F5A-759E-42C2-BD4B-A349B75C8643}";
    /// <summary>
    /// Speedomoter Sensor 
    /// </summary>
    public static readonly string SENSOR_TYPE_SPEEDOMETER = "{6BD73C1F-0BB4-4310-81B2-DFC18A52BF94}";
  }

  /// <summary>
  /// Orientation Sensor Subtypes 
  /// </summary>
  public static class OrientationSensorTypes
  {
    /// <summary>
    /// 1D Compass Sensor 
    /// </summary>
    public static readonly string SENSOR_TYPE_COMPASS_1D = "{A415F6C5-CB50-49D0-8E62-A8270BD7A26C}";
    /// <summary>
    /// 2D Compass Sensor 
    /// </summary>
    public static readonly string SENSOR_TYPE_COMPASS_2D = "{15655CC0-997A-4D30-84DB-57CABA3648BB}";
    /// <summary>
    /// 3D Compass Sensor 
    /// </summary>
    public static readonly string SENSOR_TYPE_COMPASS_3D = "{76B5CE0D-17DD-414D-93A1-E127F40BDF6E}";
    /// <summary>
    /// Inclinometer 1D Sensor
    /// </summary>
    public static readonly string SENSOR_TYPE_INCLINOMETER_1D = "{B96F98C5-7A75-4BA7-94E9-AC868C966DD8}";
    /// <summary>
    /// Inclinometer 2D Sensor
    /// </summary>
    public static readonly string SENSOR_TYPE_INCLINOMETER_2D = "{AB140F6D-83EB-4264-B70B-B16A5B256A01}";
    /// <summary>
    /// Inclinometer 3D Sensor
    /// </summary>
    public static readonly string SENSOR_TYPE_INCLINOMETER_3D = "{B84919FB-EA85-4976-8444-6F6F5C6D31DB}";
    /// <summary>
    /// Distance 1D Sensor (AKA Linear Position Sensor)
    /// </summary>
    public static readonly string SENSOR_TYPE_DISTANCE_1D = "{5F14AB2F-1407-4306-A93F-B1DBABE4F9C0}";
    /// <summary>
    /// Distance 2D Sensor
    /// </summary>
    public static readonly string SENSOR_TYPE_DISTANCE_2D = "{5CF9A46C-A9A2-4E55-B6A1-A04AAFA95A92}";
    /// <summary>
    /// Distance 3D Sensor
    /// </summary>
    public static readonly string SENSOR_TYPE_DISTANCE_3D = "{A20CAE31-0E25-4772-9FE5-96608A1354B2}";
  }

  /// <summary>
  /// Electrical Sensor Subtypes 
  /// </summary>
  public static class ElectricalSensorTypes
  {
    /// <summary>
    /// Voltage Sensor 
    /// </summary>
    public static readonly string SENSOR_TYPE_VOLTAGE = "{C5484637-4FB7-4953-98B8-A56D8AA1FB1E}";
    /// <summary>
    /// Current Sensor 
    /// </summary>
    public static readonly string SENSOR_TYPE_CURRENT = "{5ADC9FCE-15A0-4BBE-A1AD-2D38A9AE831C}";
    /// <summary>
    /// Capacitance Sensor 
    /// </summary>
    public static readonly string SENSOR_TYPE_CAPACITANCE = "{CA2FFB1C-2317-49C0-A0B4-B63CE63461A0}";
    /// <summary>
    /// Resistance Sensor
    /// </summary>
    public static readonly string SENSOR_TYPE_RESISTANCE = "{9993D2C8-C157-4A52-A7B5-195C76037231}";
    /// <summary>
    /// Inductance Sensor 
    /// </summary>
    public static readonly string SENSOR_TYPE_INDUCTANCE = "{DC1D933F-C435-4C7D-A2FE-607192A524D3}";
    /// <summary>
    /// Electrical Power Sensor 
    /// </summary>
    public static readonly string SENSOR_TYPE_ELECTRICAL_POWER = "{212F10F5-14AB-4376-9A43-A7794098C2FE}";
    /// <summary>
    /// Potentiometer Sensor
    /// </summary>
    public static readonly string SENSOR_TYPE_POTENTIOMETER = "{2B3681A9-CADC-45AA-A6FF-54957C8BB440}";
  }

  /// <summary>
  /// Mechanical Sensor Subtypes 
  /// </summary>
  public static class MechanicalSensorTypes
  {
    /// <summary>
    /// Boolean Switch Sensor
    /// </summary>
    public static readonly string SENSOR_TYPE_BOOLEAN_SWITCH = "{9C7E371F-1041-460B-8D5C-71E4752E350C}";
    /// <summary>
    /// Switch Array Sensor (Multivalue OR'd flags)
    /// </summary>
    public static readonly string SENSOR_TYPE_MULTIVALUE_SWITCH = "{B3EE4D76-37A4-4402-B25E-99C60A775FA1}";
    /// <summary>
    /// Force Sensor
    /// </summary>
    public static readonly string SENSOR_TYPE_FORCE = "{C2AB2B02-1A1C-4778-A81B-954A1788CC75}";
    /// <summary>
    /// Scale Sensor
    /// </summary>
    public static readonly string SENSOR_TYPE_SCALE = "{C06DD92C-7FEB-438E-9BF6-82207FFF5BB8}";
    /// <summary>
    /// Pressure Sensor
    /// </summary>
    public static readonly string SENSOR_TYPE_PRESSURE = "{26D31F34-6352-41CF-B793-EA0713D53D77}";
    /// <summary>
    /// Strain Sensor
    /// </summary>
    public static readonly string SENSOR_TYPE_STRAIN = "{C6D1EC0E-6803-4361-AD3D-85BCC58C6D29}";
  }

  /// <summary>
  /// Biometric Sensor Subtypes 
  /// </summary>
  public static class BiometricSensorTypes
  {
    /// <summary>
    /// Human Presence Sensor 
    /// </summary>
    public static readonly string SENSOR_TYPE_HUMAN_PRESENCE = "{C138C12B-AD52-451C-9375-87F518FF10C6}";
    /// <summary>
    /// Human Proximity Sensor 
    /// </summary>
    public static readonly string SENSOR_TYPE_HUMAN_PROXIMITY = "{5220DAE9-3179-4430-9F90-06266D2A34DE}";
    /// <summary>
    /// Human Touch Sensor 
    /// </summary>
    public static readonly string SENSOR_TYPE_TOUCH = "{17DB3018-06C4-4F7D-81AF-9274B7599C27}";
  }

  /// <summary>
  /// Light Sensor Subtypes 
  /// </summary>
  public static class LightSensorTypes
  {
    /// <summary>
    /// Ambient Light Sensor 
    /// </summary>
    public static readonly string SENSOR_TYPE_AMBIENT_LIGHT = "{97F115C8-599A-4153-8894-D2D12899918A}";
  }

  /// <summary>
  /// Scanner Sensor Subtypes 
  /// </summary>
  public static class ScannerSensorTypes
  {
    /// <summary>
    /// RFID Scanner Sensor 
    /// </summary>
    public static readonly string SENSOR_TYPE_RFID_SCANNER = "{44328EF5-02DD-4E8D-AD5D-9249832B2ECA}";
    /// <summary>
    /// Barcode Scanner Sensor 
    /// </summary>
    public static readonly string SENSOR_TYPE_BARCODE_SCANNER = "{990B3D8F-85BB-45FF-914D-998C04F372DF}";
  }

  /// <summary>
  /// Common data fields.
  /// </summary>
  public static class CommonDataFields
  {
    /// <summary>
    /// Sensor data field GUIDs share a common base 
    /// with a trailing value that represents the specific data field.
    /// </summary>
    public static readonly string Base = "{DB5E0CF2-CF1F-4C18-B46C-D86011D62150}";

    /// <summary>
    /// Time sample was acquired expressed in %ULARGE_INTEGER 
    /// or FILETIME format.
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_TIMESTAMP = 2;
  }

  /// <summary>
  /// Biometric data fields.
  /// </summary>
  public static class BiometricDataFields
  {
    /// <summary>
    /// Sensor data field GUIDs share a common base 
    /// with a trailing value that represents the specific data field.
    /// </summary>
    public static readonly string Base = "{2299288A-6D9E-4B0B-B7EC-3528F89E40AF}";

    /// <summary>
    /// Human sensor has detected a human presence.
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_HUMAN_PRESENCE = 2;

    /// <summary>
    /// Represents the distance of human presence detected by 
    /// proximity sensor in meters.
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_HUMAN_PROXIMITY_METERS = 3;

    /// <summary>
    /// Represents the touch state; True to indicate touch state present; 
    /// otherwise, False indicates no touch.
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_TOUCH_STATE = 4;
  }

  /// <summary>
  /// Electrical data fields.
  /// </summary>
  public static class ElectricalDataFields
  {
    /// <summary>
    /// Sensor data field GUIDs share a common base 
    /// with a trailing value that represents the specific data field.
    /// </summary>
    public static readonly string Base = "{BBB246D1-E242-4780-A2D3-CDED84F35842}";

    /// <summary>
    /// Represents capacitance in Farad.
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_CAPACITANCE_FARAD = 4;

    /// <summary>
    /// Represents current in Ampere's.
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_CURRENT_AMPS = 3;

    /// <summary>
    /// Represents power in Watts.
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_ELECTRICAL_POWER_WATTS = 7;

    /// <summary>
    /// Represents inductance in Henry.
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_INDUCTANCE_HENRY = 6;

    /// <summary>
    /// Represents resistance in Ohm's.
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_RESISTANCE_OHMS = 5;

    /// <summary>
    /// Represents voltage in Volt.
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_VOLTAGE_VOLTS = 2;
  }

  /// <summary>
  /// Environmental data fields.
  /// </summary>
  public static class EnvironmentalDataFields
  {
    /// <summary>
    /// Sensor data field GUIDs share a common base 
    /// with a trailing value that represents the specific data field.
    /// </summary>
    public static readonly string Base = "{8B0AA2F1-2D57-42EE-8CC0-4D27622B46C4}";

    /// <summary>
    /// Represents atmospheric pressure in bars.
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_ATMOSPHERIC_PRESSURE_BAR = 4;

    /// <summary>
    /// Represents temperature in degrees celsius.
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_TEMPERATURE_CELSIUS = 2;

    /// <summary>
    /// Represents relative humidity in percentage.
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_RELATIVE_HUMIDITY_PERCENT = 3;

    /// <summary>
    /// Represents wind direction in degrees anticlockwise.
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_WIND_DIRECTION_DEGREES_ANTICLOCKWISE = 5;

    /// <summary>
    /// Represents wind speed in meters per second.
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_WIND_SPEED_METERS_PER_SECOND = 6;
  }

  /// <summary>
  /// Light data fields.
  /// </summary>
  public static class LightDataFields
  {
    /// <summary>
    /// Sensor data field GUIDs share a common base 
    /// with a trailing value that represents the specific data field.
    /// </summary>
    public static readonly string Base = "{E4C77CE2-DCB7-46E9-8439-4FEC548833A6}";

    /// <summary>
    /// Represents the raw Chromacity. This is a string.
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_LIGHT_CHROMACITY = 4;

    /// <summary>
    /// Represents the light level in Lux.
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_LIGHT_LEVEL_LUX = 2;

    /// <summary>
    /// Represents the raw Temperature in Kelvin.
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_LIGHT_TEMPERATURE_KELVIN = 3;
  }

  /// <summary>
  /// Location data fields.
  /// </summary>
  public static class LocationDataFields
  {
    /// <summary>
    /// Sensor data field GUIDs share a common base 
    /// with a trailing value that represents the specific data field.
    /// </summary>
    public static readonly string Base = "{055C74D8-CA6F-47D6-95C6-1ED3637A0FF4}";

    /// <summary>
    /// Free form first line of the address. Usually, but 
    /// not always, the street, apt and floor information.
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_ADDRESS1 = 23;

    /// <summary>
    /// Free form second line of the address, used to 
    /// indicate the cross street for example.
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_ADDRESS2 = 24;

    /// <summary>
    /// Detailed GPS altitude relative to mean sea level in meters.
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_ALTITUDE_ANTENNA_SEALEVEL_METERS = 36;

    /// <summary>
    /// GPS altitude relative to the WGS84 reference ellipsoid in 
    /// meters with error.
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_ALTITUDE_ELLIPSOID_ERROR_METERS = 29;

    /// <summary>
    /// GPS altitude relative to the WGS84 reference ellipsoid in meters.
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_ALTITUDE_ELLIPSOID_METERS = 5;

    /// <summary>
    /// GPS altitude relative to mean sea level in meters with error.
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_ALTITUDE_SEALEVEL_ERROR_METERS = 30;

    /// <summary>
    /// GPS altitude relative to mean sea level in meters.
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_ALTITUDE_SEALEVEL_METERS = 4;

    /// <summary>
    /// City name.
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_CITY = 25;

    /// <summary>
    /// Country name or code.
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_COUNTRY_REGION = 28;

    /// <summary>
    /// Time in seconds since last DGPS Update
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_DGPS_DATA_AGE = 35;

    /// <summary>
    /// Differential reference station ID
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_DIFFERENTIAL_REFERENCE_STATION_ID = 37;

    /// <summary>
    /// Estimated error radius in meters short version. 
    /// (Citylock uses 22)
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_ERROR_RADIUS_METERS = 22;

    /// <summary>
    /// Qualitative indicator of the fix. 
    /// (Citylock uses 10)
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_FIX_QUALITY = 10;

    /// <summary>
    /// GPS 2D or 3D Fix indicator 
    /// (citylock uses 11)
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_FIX_TYPE = 11;

    /// <summary>
    /// Height of geoid above WGS84 ellipsoid in meters
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_GEOIDAL_SEPARATION = 34;

    /// <summary>
    /// GPS operation mode (Manual/Automatic 2D, 3D)
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_GPS_OPERATION_MODE = 32;

    /// <summary>
    /// Instruments GPS source of data
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_GPS_SELECTION_MODE = 31;

    /// <summary>
    /// Indicates whether receiver is in the process of taking a measurement from the SVs. 
    /// If so it will report 'A' for active. If the device is in the idle state it will report V. 
    /// If the receiver is unable to take a measurement then it will report a value of 'V'.
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_GPS_STATUS = 33;

    /// <summary>
    /// Horizontal dilution of precison
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_HORIZONAL_DILUTION_OF_PRECISION = 13;

    /// <summary>
    /// Latitude in degrees
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_LATITUDE_DEGREES = 2;

    /// <summary>
    /// Longitude in degrees
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_LONGITUDE_DEGREES = 3;

    /// <summary>
    /// Magnetic heading in degrees
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_MAGNETIC_HEADING_DEGREES = 8;

    /// <summary>
    /// Magnetic Variation (declination) in degrees E/W
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_MAGNETIC_VARIATION = 9;

    /// <summary>
    /// Raw NMEA sentence.
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_NMEA_SENTENCE = 38;

    /// <summary>
    /// Position qualitative dilution of precison. 
    /// Based upon combination of HDOP and VDOP
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_POSITION_DILUTION_OF_PRECISION = 12;

    /// <summary>
    /// Postal code. Not necessarily the numeric postal code, for example, 
    /// the Netherland zip code 1012JS
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_POSTALCODE = 27;

    /// <summary>
    /// Satellites in View total count
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_SATELLITES_IN_VIEW = 17;

    /// <summary>
    /// Azimuth range 0 to 359
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_SATELLITES_IN_VIEW_AZIMUTH = 20;

    /// <summary>
    /// Elevation in degrees 0 to 90
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_SATELLITES_IN_VIEW_ELEVATION = 19;

    /// <summary>
    /// Zero based, array of the satellite ids
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_SATELLITES_IN_VIEW_ID = 39;

    /// <summary>
    /// Satellites being tracked 1-32
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_SATELLITES_IN_VIEW_PRNS = 18;

    /// <summary>
    /// Signal to noise ratio in dBHz. Range 0-9
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_SATELLITES_IN_VIEW_STN_RATIO = 21;

    /// <summary>
    /// GPS satellite count used in solution
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_SATELLITES_USED_COUNT = 15;

    /// <summary>
    /// Satellite vehicle numbers used (PRNs). Range 1 to 32.
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_SATELLITES_USED_PRNS = 16;

    /// <summary>
    /// Speed over ground in knots
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_SPEED_KNOTS = 6;

    /// <summary>
    /// State or Province name or code
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_STATE_PROVINCE = 26;

    /// <summary>
    /// True heading in degrees
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_TRUE_HEADING_DEGREES = 7;

    /// <summary>
    /// Vertical dilution of precison
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_VERTICAL_DILUTION_OF_PRECISION = 14;
  }

  /// <summary>
  /// Mechanical data fields.
  /// </summary>
  public static class MechanicalDataFields
  {
    /// <summary>
    /// Sensor data field GUIDs share a common base 
    /// with a trailing value that represents the specific data field.
    /// </summary>
    public static readonly string Base = "{38564A7C-F2F2-49BB-9B2B-BA60F66A58DF}";

    /// <summary>
    /// Represents absolute pressure in Pascal.
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_ABSOLUTE_PRESSURE_PASCAL = 5;

    /// <summary>
    /// Represents a boolean switch state; 
    /// true if the switch is on; otherwise, false.
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_BOOLEAN_SWITCH_STATE = 2;

    /// <summary>
    /// Represents force in Newtons.
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_FORCE_NEWTONS = 4;

    /// <summary>
    /// Represents pressure gauge in Pascal.
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_GAUGE_PRESSURE_PASCAL = 6;

    /// <summary>
    /// Represents a multi value switch state. 
    /// Each bit indicates the state of a switch;
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_MULTIVALUE_SWITCH_STATE = 3;

    /// <summary>
    /// Represents the amount of bend as a persentage..
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_STRAIN = 7;

    /// <summary>
    /// Represents weight in Kilograms.
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_WEIGHT_KILOGRAMS = 8;
  }

  /// <summary>
  /// Motion data fields.
  /// </summary>
  public static class MotionDataFields
  {
    /// <summary>
    /// Sensor data field GUIDs share a common base 
    /// with a trailing value that represents the specific data field.
    /// </summary>
    public static readonly string Base = "{3F8A69A2-07C5-4E48-A965-CD797AAB56D5}";

    /// <summary>
    /// Current vehicle acceleration in Gs relative to the X axis of the device.
    /// Note that normal gravity is 9.80665 but typically 9.81.
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_ACCELERATION_X_G = 2;

    /// <summary>
    /// Current vehicle acceleration in Gs relative to the Y axis of the device.
    /// Note that normal gravity is 9.80665 but typically 9.81.
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_ACCELERATION_Y_G = 3;

    /// <summary>
    /// Current vehicle acceleration in Gs relative to the Z axis of the device.
    /// Note that normal gravity is 9.80665 but typically 9.81.
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_ACCELERATION_Z_G = 4;

    /// <summary>
    /// Angular Acceleration as X in deg/sec/sec
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_ANGULAR_ACCELERATION_X_DEGREES_PER_SECOND_SQUARED = 5;

    /// <summary>
    /// Angular Acceleration as Y in deg/sec/sec
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_ANGULAR_ACCELERATION_Y_DEGREES_PER_SECOND_SQUARED = 6;

    /// <summary>
    /// Angular Acceleration as Z in deg/sec/sec
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_ANGULAR_ACCELERATION_Z_DEGREES_PER_SECOND_SQUARED = 7;

    /// <summary>
    /// Represents Motion State: true if moving; 
    /// otherwise, false.
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_MOTION_STATE = 9;

    /// <summary>
    /// Represents speed in meters per second.
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_SPEED_METERS_PER_SECOND = 8;
  }

  /// <summary>
  /// Orientation data fields.
  /// </summary>
  public static class OrientationDataFields
  {
    /// <summary>
    /// Sensor data field GUIDs share a common base 
    /// with a trailing value that represents the specific data field.
    /// </summary>
    public static readonly string Base = "{1637D8A2-4248-4275-865D-558DE84AEDFD}";

    /// <summary>
    /// Represents the angle of X axis relative to the gravity 
    /// vector (the vertical angle).  
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_TILT_X_DEGREES = 2;

    /// <summary>
    /// Represents the angle of Y axis relative to the gravity 
    /// vector (the vertical angle).   
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_TILT_Y_DEGREES = 3;

    /// <summary>
    /// Represents the angle of Z axis relative to the gravity 
    /// vector (the vertical angle).   
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_TILT_Z_DEGREES = 4;

    /// <summary>
    /// Represents the object distance relative to the X axis in meters.
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_DISTANCE_X_METERS = 8;

    /// <summary>
    /// Represents the object distance relative to the Y axis in meters.
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_DISTANCE_Y_METERS = 9;

    /// <summary>
    /// Represents the object distance relative to the Z axis in meters.
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_DISTANCE_Z_METERS = 10;

    /// <summary>
    /// Represents the angle of X axis relative to magnetic north as 
    /// defined by a right-handed rotation about the Z axis, where due 
    /// north = 0 degrees; 90 degrees = east; 180 degrees = south; 
    /// 270 degrees = west; and 359.99999 degrees = north; one arc-second resolution.
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_MAGNETIC_HEADING_X_DEGREES = 5;

    /// <summary>
    /// Represents the angle of Y axis relative to magnetic north as 
    /// defined by a right-handed rotation about the Z axis, where due 
    /// north = 0 degrees; 90 degrees = east; 180 degrees = south; 
    /// 270 degrees = west; and 359.99999 degrees = north; one arc-second resolution.
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_MAGNETIC_HEADING_Y_DEGREES = 6;

    /// <summary>
    /// Represents the angle of Z axis relative to magnetic north as 
    /// defined by a right-handed rotation about the Z axis, where due 
    /// north = 0 degrees; 90 degrees = east; 180 degrees = south; 
    /// 270 degrees = west; and 359.99999 degrees = north; one arc-second resolution.
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_MAGNETIC_HEADING_Z_DEGREES = 7;
  }

  /// <summary>
  /// Scanner data fields.
  /// </summary>
  public static class ScannerDataFields
  {
    /// <summary>
    /// Sensor data field GUIDs share a common base 
    /// with a trailing value that represents the specific data field.
    /// </summary>
    public static readonly string Base = "{D7A59A3C-3421-44AB-8D3A-9DE8AB6C4CAE}";

    /// <summary>
    /// Represents RFID tag data formatted as 40-bit ID.
    /// </summary>
    public static readonly ulong SENSOR_DATA_TYPE_RFID_TAG_40_BIT = 2;
  }

  /// <summary>
  /// Defines values used for standard sensor properties.
  /// </summary>
  public static class SensorProperties
  {
    /// <summary>
    /// Sensor property GUIDs share a common base 
    /// with a trailing value that represents the specific property.
    /// </summary>
    public static readonly string Base = "{7F8383EC-D3EC-495C-A8CF-B8BBE85C2920}";

    /// <summary>
    /// PROPERTY: Sensor accuracy in degrees
    /// </summary>
    public static readonly ulong SENSOR_PROPERTY_ACCURACY = 17;

    /// <summary>
    /// PROPERTY: Sensor data change sensitivity in degrees. Two values must differ by this much
    /// to trigger a new event.
    /// </summary>
    public static readonly ulong SENSOR_PROPERTY_CHANGE_SENSITIVITY = 14;

    /// <summary>
    /// PROPERTY: A SensorConnectionType
    /// </summary>
    public static readonly ulong SENSOR_PROPERTY_CONNECTION_TYPE = 11;

    /// <summary>
    /// PROPERTY: Current report interval in milliseconds
    /// </summary>
    public static readonly ulong SENSOR_PROPERTY_CURRENT_REPORT_INTERVAL = 13;

    /// <summary>
    /// PROPERTY: Sensor description (WMI Win32_Sensor.Description property)
    /// </summary>
    public static readonly ulong SENSOR_PROPERTY_DESCRIPTION = 10;

    /// <summary>
    /// PROPERTY: Sensor device path
    /// </summary>
    public static readonly ulong SENSOR_PROPERTY_DEVICE_PATH = 15;

    /// <summary>
    /// PROPERTY: Sensor name 
    /// </summary>
    public static readonly ulong SENSOR_PROPERTY_FRIENDLY_NAME = 9;

    /// <summary>
    /// PROPERTY: Used by the ambient light sensors to hold their light response curve settings. 
    /// An array of pairs of output lux and sensor levels
    /// </summary>
    public static readonly ulong SENSOR_PROPERTY_LIGHT_RESPONSE_CURVE = 16;

    /// <summary>
    /// PROPERTY: For location use only, takes LocationDesiredAccuracy 
    /// </summary>
    public static readonly ulong SENSOR_PROPERTY_LOCATION_DESIRED_ACCURACY = 19;

    /// <summary>
    /// PROPERTY: Sensor hardware manufacturer
    /// </summary>
    public static readonly ulong SENSOR_PROPERTY_MANUFACTURER = 6;

    /// <summary>
    /// PROPERTY: Minimum report interval in milliseconds
    /// </summary>
    public static readonly ulong SENSOR_PROPERTY_MIN_REPORT_INTERVAL = 12;

    /// <summary>
    /// PROPERTY: Sensor hardware model (a Sensor Manufacturer specific string)
    /// </summary>
    public static readonly ulong SENSOR_PROPERTY_MODEL = 7;

    /// <summary>
    /// PROPERTY: Device Unique Identifier (a Sensor Manufacturer specific string)
    /// </summary>
    public static readonly ulong SENSOR_PROPERTY_PERSISTENT_UNIQUE_ID = 5;

    /// <summary>
    /// Absolute value of the maximum boundary for either POSITIVE or NEGATIVE expected values
    /// </summary>
    public static readonly ulong SENSOR_PROPERTY_RANGE_MAXIMUM = 21;

    /// <summary>
    /// Absolute value of the minimum boundary for either POSITIVE or NEGATIVE expected values.
    /// </summary>
    public static readonly ulong SENSOR_PROPERTY_RANGE_MINIMUM = 20;

    /// <summary>
    /// PROPERTY: Sensor resolution in bits
    /// </summary>
    public static readonly ulong SENSOR_PROPERTY_RESOLUTION = 18;

    /// <summary>
    /// PROPERTY: Hardware Device Serial Number
    /// </summary>
    public static readonly ulong SENSOR_PROPERTY_SERIAL_NUMBER = 8;

    /// <summary>
    /// PROPERTY: SENSOR_STATE unsigned integer. See SENSOR_STATE.
    /// </summary>
    public static readonly ulong SENSOR_PROPERTY_STATE = 3;

    /// <summary>
    /// PROPERTY: Sensor device type, in SENSOR_TYPE_XXX format
    /// </summary>
    public static readonly ulong SENSOR_PROPERTY_TYPE = 2;
  }
}
