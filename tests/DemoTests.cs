/*
 * Runs the demo through the launcher with a script of accelerometer readings and checks the
 * console output, which stands for the screen. Each reading is echoed after "> " and followed by
 * the 3×3 grid it leaves, and message boxes and Eval calls show up as printed lines.
 */
using System;
using System.IO;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The demo app, run by the launcher as the runtime runs it; what it prints is the screen.
    /// </summary>
    public class DemoTests
    {
        /// <summary>
        /// The grid with no cell lit: the centre prints blank and the other eight LightGray. It is
        /// printed once before the first reading.
        /// </summary>
        private const string Unlit = "[LightGray][LightGray][LightGray]\n[LightGray][         ][LightGray]\n[LightGray][LightGray][LightGray]\n";

        private static string Launch(string readings, params string[] args)
        {
            TextWriter console = Console.Out;
            // NewLine is "\n" so the expected strings match on every platform. The finally block
            // restores the real output even when Run throws.
            StringWriter screen = new StringWriter { NewLine = "\n" };
            Console.SetOut(screen);

            try
            {
                Launcher.Program.Run(args, new StringReader(readings));
            }
            finally
            {
                Console.SetOut(console);
            }

            return screen.ToString();
        }

        [Fact]
        public void EachReadingLightsItsCellOrNone()
        {
            string screen = Launch("0.5 -0.4 1\n-0.5 0.1 1\n0.1 0.2 1\n");

            // The third reading lights no cell, so the grid goes back to Unlit.
            Assert.Equal(Unlit
                + "> 0.5 -0.4 1\n[LightGray][LightGray][Red      ]\n[LightGray][         ][LightGray]\n[LightGray][LightGray][LightGray]\n"
                + "> -0.5 0.1 1\n[LightGray][LightGray][LightGray]\n[Red      ][         ][LightGray]\n[LightGray][LightGray][LightGray]\n"
                + "> 0.1 0.2 1\n" + Unlit, screen);
        }

        [Fact]
        public void InTheBrowserThePageShowsThatElevatedPermissionsAreRequired()
        {
            string screen = Launch("0.5 0.5 1\n", "--in-browser");

            Assert.StartsWith("MessageBox: System.Exception: Elevated permissions required to use the accelerometer.", screen);
            Assert.EndsWith("> 0.5 0.5 1\n" + Unlit, screen);
        }

        [Fact]
        public void WithNoAccelerometerThePageSaysSo()
        {
            string screen = Launch("", "--no-accelerometer");

            Assert.StartsWith("MessageBox: System.Exception: No accelerometers found.", screen);
        }

        [Fact]
        public void AnExceptionEscapingAHandlerIsReportedThroughEval()
        {
            // 'abc' can't be parsed. The test checks that the error is reported through Eval and
            // that the next reading still lights the bottom middle cell.
            string screen = Launch("abc 0 1\n0 0.5 1\n");

            Assert.Contains("> abc 0 1\nHtmlPage.Window.Eval: throw new Error(\"Unhandled Error in ", screen);
            Assert.Contains(" The input string 'abc' was not in a correct format.", screen);
            Assert.EndsWith("[LightGray][Red      ][LightGray]\n", screen);
        }
    }
}
