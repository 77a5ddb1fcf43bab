namespace Microsoft.Silverlight.Windows.Platform
{
    /// <summary>
    /// A value that a native component hands back, such as one field of a sensor data report.
    /// </summary>
    public class PropertyValue : BaseCOMObjectWrapper
    {
        internal PropertyValue(object COMObject) : base(COMObject)
        {
        }

        public object Value
        {
            get
            {
                if (this.COMObject == null)
                    return null;

                return COMObject.Value;
            }
        }
    }
}
