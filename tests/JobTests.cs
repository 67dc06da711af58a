/*
 * Checks that two job base classes hand their Execute arguments to subclasses and expose a static
 * Interval, that a library method returns a fixed greeting, and that a workbench program prints an
 * expected list. The nested subclasses record what Execute receives so the tests can compare it.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace Tests
{
    public class JobTests
    {
        /// <summary>
        /// Shared by both Execute tests so recorded values compare by equality.
        /// </summary>
        static readonly DateTime time = new DateTime(2026, 12, 11);

        class Process : AutoProcessService.Interface.IAutoProcess
        {
            public object Given;
            public override void Execute(DateTime handleTime) { Given = handleTime; }
        }

        class LendingProcess : Lending.RMF.AutoProcessService.Interface.IAutoProcess
        {
            public object[] Given;
            /// <summary>
            /// Boxes both arguments into one array so the test compares them as a sequence.
            /// </summary>
            public override void Execute(DateTime handleTime, object param) { Given = new[] { handleTime, param }; }
        }

        [Fact]
        public void ProcessGetsHandleTimeEveryTwelveHours()
        {
            Process process = new Process();
            process.Execute(time);
            Assert.Equal(time, process.Given);
            // Interval is static, so this reads the base class value, which the test expects to be
            // twelve.
            Assert.Equal(12, Process.Interval);
        }

        [Fact]
        public void LendingProcessGetsHandleTimeAndParam()
        {
            LendingProcess process = new LendingProcess();
            process.Execute(time, "loan");
            // Set after Execute, so the assertion below checks only that the static value
            // round-trips.
            LendingProcess.Interval = 6;
            Assert.Equal(new object[] { time, "loan" }, process.Given);
            Assert.Equal(6, LendingProcess.Interval);
        }

        [Fact]
        public void TestMethodSaysHello()
        {
            Assert.Equal("hello!", new TestLibrary.Reflt().TestMethod());
        }

        [Fact]
        public void WorkbenchPrintsRebuiltList()
        {
            StringWriter output = new StringWriter();
            // Redirects standard output into the writer so the program's printed text can be
            // compared.
            Console.SetOut(output);
            // Loads the assembly by name and invokes its entry point with an empty string array as
            // its arguments.
            Assembly.Load("TestWorkbench").EntryPoint.Invoke(null, new object[] { new string[0] });
            Assert.Equal("<ul>\n  <li>aaaaaa</li>\n  <li>bbbbbbbbbb</li>\n</ul>\n", output.ToString());
        }
    }
}
