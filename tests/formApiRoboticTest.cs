using System;
using NUnit.Framework;
using LibraryCL;
using Robotic_Api;

namespace Robotic_Api.Tests
{
    [TestFixture]
    public class formApiRoboticTest
    {
        ClassVar.FeatElments[] points;
        formApiRobotic form;

        [SetUp]
        public void SetUp()
        {
            points = new ClassVar.FeatElments[2];
            points[0].dbX = 1;
            points[1].dbX = 2;
            form = new formApiRobotic();
        }

        [TearDown]
        public void TearDown()
        {
            form.Dispose();
        }

        [Test]
        public void TcpLocationIsStoredOnOK()
        {
            form.InputDATA(points, "Milling", 0, 1, 1, 1, "Point 2", "", false, false, 1);
            form.Show();
            form.textBoxCoord_X.Text = 12.5.ToString();
            form.textBoxCoord_Y.Text = "-3";
            form.textBoxCoord_Z.Text = "40";
            form.cmdOK.PerformClick();
            Assert.AreEqual(new double[] { 12.5, -3, 40 }, new double[] { points[1].dbX, points[1].dbY, points[1].dbZ });
            Assert.AreEqual(1, points[0].dbX);
            Assert.IsTrue(form.bReturn);
        }
    }
}
