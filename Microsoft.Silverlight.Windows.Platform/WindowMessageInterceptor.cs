namespace Microsoft.Silverlight.Windows.Platform
{
    /// <summary>
    /// Intercepts the messages sent to the application's main window.
    /// </summary>
    public class WindowMessageInterceptor : MessageInterceptorBase
    {
        public WindowMessageInterceptor() : base(ProgIDs.WindowMessageInterceptor)
        {
        }
    }
}
