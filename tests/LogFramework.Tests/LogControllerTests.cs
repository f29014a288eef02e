/*
 * xUnit tests capture console output to check what LogController prints: each line starts with the
 * caller's bracketed full type name, warnings and errors gain a prefix, and colored logs wrap the
 * message in a color tag.
 */
using System;
using System.IO;
using Xunit;

namespace LogFramework
{
    public class LogControllerTests
    {
        /// <summary>
        /// Expected prefix: the test class's namespace-qualified name in brackets, then a space.
        /// </summary>
        const string Tag = "[LogFramework.LogControllerTests] ";

        /// <summary>
        /// Sends console output to a fresh writer and enables logging before the action, so no test
        /// inherits another's disabled state; trimming drops the trailing newline.
        /// </summary>
        static string Print(Action _action)
        {
            var output = new StringWriter();
            Console.SetOut(output);
            LogController.LogEnable(true);
            _action();
            return output.ToString().TrimEnd();
        }

        [Fact]
        public void LogEnableSwitchesAllLogging()
        {
            // Only the call made while enabled should appear.
            Assert.Equal(Tag + "on", Print(() =>
            {
                LogController.LogEnable(false);
                LogController.LogError(this, "off");
                LogController.LogEnable(true);
                LogController.Log(this, "on");
                LogController.LogEnable(false);
                LogController.Log(this, "off");
            }));
        }

        [Fact]
        public void LogPrintsTypeAndMessage()
        {
            Assert.Equal(Tag + "hi", Print(() => LogController.Log(this, "hi")));
        }

        [Fact]
        public void LogWorningPrintsWarning()
        {
            Assert.Equal("Warning: " + Tag + "hi", Print(() => LogController.LogWorning(this, "hi")));
        }

        [Fact]
        public void LogErrorPrintsError()
        {
            Assert.Equal("Error: " + Tag + "hi", Print(() => LogController.LogError(this, "hi")));
        }

        [Fact]
        public void ColoredLogAddsColorAndDate()
        {
            // The text after the message must begin and end with a digit, so its exact value goes
            // unchecked.
            Assert.Matches(@"^\[LogFramework.LogControllerTests] <color=#16FF00FF>hi\d.*\d</color>$", Print(() => LogController.Log(this, "hi", ColorType.Green)));
        }

        [Fact]
        public void GetColorFallsBackToRed()
        {
            Assert.Contains("#FF7272FF>", Print(() => LogController.Log(this, "", ColorType.LightRed)));
            // Value 9 cast to ColorType is expected to yield the red code.
            Assert.Contains("#FF0000FF>", Print(() => LogController.Log(this, "", (ColorType)9)));
        }
    }
}
