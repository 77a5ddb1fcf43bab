/*
 * Holds fixed dotted identifier strings, one per component, as static readonly fields. Being
 * readonly, they cannot be reassigned after the type is initialized, and the internal class keeps
 * them within the assembly.
 */
namespace Microsoft.Silverlight.Windows.Platform
{
    class ProgIDs
    {
        internal static readonly string WindowMessageInterceptor = "SLWindowsShim.WindowMessageInterceptor";
        internal static readonly string PluginMessageInterceptor = "SLWindowsShim.PluginMessageInterceptor";
        internal static readonly string PropertyKey = "SLSensorShim.PropertyKeyDisp";
        internal static readonly string PropertyValue = "SLSensorShim.PropertyValueDisp";
        internal static readonly string SystemMetrics = "SLWindowsShim.SystemMetrics";
        internal static readonly string SingleInstanceMonitor = "SLWindowsShim.SingleInstanceMonitor";
        internal static readonly string NotificationArea = "SLWindowsShim.NotificationArea";
    }
}
