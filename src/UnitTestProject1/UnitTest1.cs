/*
 * MSTest unit tests check how a FanOutput object validates its Name, Temp and Humidity setters.
 * Each test sets accepted values and reads them back, then expects invalid values to throw an
 * exception with a given message. A new instance is created before every test, so values set in
 * one test do not carry into another.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using FanOutput;

namespace UnitTestProject1
{
    [TestClass]
    public class UnitTest1
    {
        /// <summary>
        /// Reassigned by SetupFanOutput before each test method runs.
        /// </summary>
        private FanOutput.FanOutput fan;

        [TestInitialize]
        public void SetupFanOutput()
        {
            fan = new FanOutput.FanOutput();
        }

        [TestMethod]
        public void TestName()
        {
            fan.Name = "s1";
            Assert.AreEqual("s1", fan.Name);


            try
            {
                fan.Name = null;
                // Assert.Fail throws an AssertFailedException, which is not an ArgumentException,
                // so it escapes the catch below and fails the test if the setter accepted the
                // value.
                Assert.Fail();
            }
            catch (ArgumentException e)
            {
                // Exact comparison, so any extra text in the message, such as an appended
                // parameter name, fails this case.
                Assert.AreEqual("Name is null or empty", e.Message);
            }

            try
            {
                fan.Name = "";
                Assert.Fail();
            }
            catch (ArgumentException e)
            {
                Assert.AreEqual("Name is null or empty", e.Message);
            }

            try
            {
                fan.Name = "S";
                Assert.Fail();
            }
            catch (ArgumentException e)
            {
                // Contains only needs the text to appear somewhere in the message, so extra
                // wording is tolerated here.
                StringAssert.Contains(e.Message, "Name cannot be less than 2 characters.");
            }
        }

        [TestMethod]
        public void TestTemp()
        {
            fan.Temp = 15;
            Assert.AreEqual(15, fan.Temp);

            fan.Temp = 20;
            Assert.AreEqual(20, fan.Temp);

            fan.Temp = 25;
            Assert.AreEqual(25, fan.Temp);

            // 14 is one below the lower end of the accepted range 15–25. The catch takes only
            // ArgumentOutOfRangeException, so a plain ArgumentException would fail the test.
            try
            {
                fan.Temp = 14;
                Assert.Fail();
            } catch (ArgumentOutOfRangeException e)
            {
                StringAssert.Contains(e.Message, "Temperature must be between 15 and 25.");
            }

            try
            {
                fan.Temp = 26;
                Assert.Fail();
            }
            catch (ArgumentOutOfRangeException e)
            {
                StringAssert.Contains(e.Message, "Temperature must be between 15 and 25.");
            }
        }

        [TestMethod]
        public void TestHumidity()
        {
            fan.Humidity = 30;
            Assert.AreEqual(30, fan.Humidity);

            fan.Humidity = 50;
            Assert.AreEqual(50, fan.Humidity);

            fan.Humidity = 80;
            Assert.AreEqual(80, fan.Humidity);

            // 29 and 81 sit just outside the ends of 30–80, which were accepted above.
            try
            {
                fan.Humidity = 29;
                Assert.Fail();
            }
            catch (ArgumentOutOfRangeException e)
            {
                StringAssert.Contains(e.Message, "Humidity must be between 30 and 80.");
            }

            try
            {
                fan.Humidity = 81;
                Assert.Fail();
            }
            catch (ArgumentOutOfRangeException e)
            {
                StringAssert.Contains(e.Message, "Humidity must be between 30 and 80.");
            }
        }
    }
}
