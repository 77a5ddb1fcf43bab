namespace Microsoft.Silverlight.Windows.Platform
{
    /// <summary>
    /// Intercepts the messages sent to the plug-in's own window.
    /// </summary>
    public class PluginMessageInterceptor : MessageInterceptorBase
    {
        public PluginMessageInterceptor() : base(ProgIDs.PluginMessageInterceptor)
        {
        }
    }
}
