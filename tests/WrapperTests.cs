/*
 * Checks that the wrapper leaves COMObject null when a ProgID names no creatable component, either
 * an unknown class or an unknown server.
 */
using Microsoft.Silverlight.Windows.Platform;
using Xunit;

namespace Tests
{
    public class WrapperTests
    {
        private class Unregistered : BaseCOMObjectWrapper
        {
            public Unregistered(string ProgID) : base(ProgID)
            {
            }
        }

        [Theory]
        [InlineData("SLWindowsShim.NoSuchComponent")]
        [InlineData("NoSuchServer.NotificationArea")]
        public void AComponentThatCantBeCreatedLeavesNoObject(string progID)
        {
            Assert.Null(new Unregistered(progID).COMObject);
        }
    }
}
