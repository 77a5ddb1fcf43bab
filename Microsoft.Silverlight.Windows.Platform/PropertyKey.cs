namespace Microsoft.Silverlight.Windows.Platform
{
    /// <summary>
    /// Names a sensor data field or property: the Guid of its format and its id within it.
    /// </summary>
    public class PropertyKey : BaseCOMObjectWrapper
    {
        public PropertyKey(string FormatID, ulong PropertyID) : base(ProgIDs.PropertyKey)
        {
            if (this.COMObject != null)
            {
                COMObject.FormatID = FormatID;
                COMObject.PropertyID = PropertyID;
            }
        }
    }
}
