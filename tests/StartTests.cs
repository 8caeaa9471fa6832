/*
 * Runs the built Start.exe under mono from the test output folder and checks what its launch check
 * prints for different arguments.
 */
using System;
using System.Diagnostics;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace FileSpliter.Tests
{
    public class StartTests
    {
        private static string Start(string args)
        {
            ProcessStartInfo info = new ProcessStartInfo("mono", "Start.exe " + args)
            {
                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory,
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                StandardOutputEncoding = Encoding.UTF8
            };
            using (Process process = Process.Start(info))
            {
                Task<string> output = process.StandardOutput.ReadToEndAsync();
                // Standard error is drained as well, so a full error pipe cannot stall the child
                // before WaitForExit's 20-second limit.
                process.StandardError.ReadToEndAsync();
                Assert.True(process.WaitForExit(20000), "Start.exe " + args + " did not end");
                return output.Result;
            }
        }

        [Fact]
        public void StartWithoutAValidTokenEndsAtTheLaunchCheck()
        {
            // With no arguments, the test only checks that the program exits within 20 seconds.
            Start("");
            Assert.DoesNotContain("版本", Start("noargs"));
            string output = Start("not-a-token");
            // An argument other than noargs that is not a valid token makes the program print its
            // registration text, including the executable name.
            Assert.Contains("版本=1.3|安装名称=文本处理工具|路径=", output);
            Assert.Contains("Start.exe|", output);
        }
    }
}
