/*
 * Declares internal callbacks, and the intercept handlers receive command and message values as
 * integers.
 */
namespace Microsoft.Silverlight.Windows.Platform
{
    delegate void AcquisitionAttemptHandler();
    delegate void OnCommandInterceptHandler(uint nc, uint ctrlid);
    delegate void OnMessageInterceptHandler(uint Msg, uint wp, int lp);
}
