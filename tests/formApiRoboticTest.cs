/*
 * Drives formApiRobotic without a user through NUnit. SetUp fills three points, and each test
 * opens a form with InputDATA and Show, types into its boxes and clicks OK or Cancel. It then
 * asserts on the shared points array or on the form's public flags. The TestForm subclass reaches
 * controls by name and raises clicks on controls that have no PerformClick. The asserts pin down
 * which field each option number edits and that only points[2] changes unless a two-point range is
 * open.
 */
using System;
using System.Windows.Forms;
using NUnit.Framework;
using LibraryCL;
using Robotic_Api;

namespace Robotic_Api.Tests
{
    [TestFixture]
    public class formApiRoboticTest
    {
        // the form as a test opens it: reaches its private controls by name
        class TestForm : formApiRobotic
        {
            /// <summary>
            /// Controls.Find with true searches nested containers too; indexing [0] throws when no
            /// control has that name.
            /// </summary>
            public Control Find(string name)
            {
                return Controls.Find(name, true)[0];
            }
            public void ClickOn(string name)
            {
                // InvokeOnClick is protected on Control, which is why the call needs this
                // subclass; it lets a test click panels such as panelPin.
                InvokeOnClick(Find(name), EventArgs.Empty);
            }
        }

        ClassVar.FeatElments[] points;
        TestForm form;

        [SetUp]
        public void SetUp()
        {
            // Only X, Y, Z, A and B are set, so points[2] reads 21, 22, 23, 27, 28 while I, J, K
            // stay 0 and every string field stays null.
            points = new ClassVar.FeatElments[3];
            for (int i = 0; i < points.Length; i++)
            {
                points[i].dbX = 10 * i + 1;
                points[i].dbY = 10 * i + 2;
                points[i].dbZ = 10 * i + 3;
                points[i].dbA = 10 * i + 7;
                points[i].dbB = 10 * i + 8;
            }
            form = new TestForm();
        }

        [TearDown]
        public void TearDown()
        {
            form.Dispose();
        }

        void Open(int iOption, string sMach, bool bTwoPoints, bool bRepeat, int iMode)
        {
            // Uses the same fixed arguments as the example host; the asserts show that
            // single-point edits land in points[2], matching the "Point 3" caption.
            form.InputDATA(points, sMach, 0, 2, 1, iOption, "Point 3", "", bTwoPoints, bRepeat, iMode);
            form.Show();
        }

        void Open(int iOption)
        {
            // Defaults to Milling, one point, repeat off and mode 1.
            Open(iOption, "Milling", false, false, 1);
        }

        [Test]
        public void OpeningShowsThePointAndEnablesTheOptionsFields()
        {
            // Option 2 edits the vector, so only the I, J, K controls are enabled, while the
            // point's coordinates and angles are shown read-only.
            Open(2);
            Assert.AreEqual(new string[] { "21", "22", "23", "27", "28" }, new string[] { form.textBoxCoord_X.Text,
                form.textBoxCoord_Y.Text, form.textBoxCoord_Z.Text, form.textBoxAng_A.Text, form.textBoxAng_B.Text });
            Assert.IsTrue(form.textBoxVec_I.Enabled && form.lblVector_K.Enabled);
            Assert.IsFalse(form.textBoxCoord_X.Enabled || form.textBoxAng_A.Enabled || form.lblAngle_B.Enabled);
            Assert.IsFalse(form.textBoxCoord_X2.Visible || form.textBoxInput.Visible || form.comboTrueFalse.Visible);
        }

        [Test]
        public void OpeningARangeShowsItsFirstAndLastPoint()
        {
            // With two points, X/Y/Z show points[0] (1, 2, 3) and X2/Y2/Z2 show points[2] (21, 22,
            // 23).
            Open(7, "Milling", true, false, 1);
            Assert.IsTrue(form.textBoxCoord_X2.Visible && form.lblCoord_Z2.Visible && form.textBoxAng_A.Enabled);
            Assert.AreEqual(new string[] { "1", "2", "3", "21", "22", "23" }, new string[] { form.textBoxCoord_X.Text, form.textBoxCoord_Y.Text,
                form.textBoxCoord_Z.Text, form.textBoxCoord_X2.Text, form.textBoxCoord_Y2.Text, form.textBoxCoord_Z2.Text });
        }

        [Test]
        public void TurningDisablesTheAxesItHasNot()
        {
            Open(1, "Turning", false, false, 1);
            Assert.IsTrue(form.textBoxCoord_X.Enabled && form.textBoxCoord_Z.Enabled);
            foreach (TextBox box in new TextBox[] { form.textBoxCoord_Y, form.textBoxVec_I, form.textBoxVec_J, form.textBoxVec_K, form.textBoxAng_A, form.textBoxAng_B })
            {
                Assert.IsFalse(box.Enabled, box.Name);
            }
        }

        [Test]
        public void TcpLocationIsStoredOnOK()
        {
            Open(1);
            // 12.5.ToString() follows the current culture, matching the CurrentCulture parsing in
            // Utils, so the test holds under any decimal separator.
            form.textBoxCoord_X.Text = 12.5.ToString();
            form.textBoxCoord_Y.Text = "-3";
            form.textBoxCoord_Z.Text = "40";
            form.cmdOK.PerformClick();
            Assert.AreEqual(new double[] { 12.5, -3, 40 }, new double[] { points[2].dbX, points[2].dbY, points[2].dbZ });
            // points[1] keeps its SetUp value of 11, because only the edited point is written.
            Assert.AreEqual(11, points[1].dbX);
            Assert.IsTrue(form.bReturn);
            form.Dispose();
            form = new TestForm();
            // Option 22 on a Robotic machine also stores the TCP location.
            Open(22, "Robotic", false, false, 1);
            form.textBoxCoord_Y.Text = "5";
            form.cmdOK.PerformClick();
            Assert.AreEqual(5, points[2].dbY);
        }

        [Test]
        public void TcpLocationKeepsTheOldValueForTextThatIsNoNumber()
        {
            Open(1);
            // Neither "abc" nor "" parses as a number, so X and Y keep 21 and 22, and the
            // untouched Z box writes its own 23 back.
            form.textBoxCoord_X.Text = "abc";
            form.textBoxCoord_Y.Text = "";
            form.cmdOK.PerformClick();
            Assert.AreEqual(new double[] { 21, 22, 23 }, new double[] { points[2].dbX, points[2].dbY, points[2].dbZ });
        }

        [Test]
        public void RotationalVectorIsStored()
        {
            Open(2);
            form.textBoxVec_I.Text = "0";
            form.textBoxVec_J.Text = "-1";
            form.textBoxVec_K.Text = 0.5.ToString();
            form.cmdOK.PerformClick();
            Assert.AreEqual(new double[] { 0, -1, 0.5 }, new double[] { points[2].dbI, points[2].dbJ, points[2].dbK });
        }

        [Test]
        public void FeedSpindleAndPressureTakeTheTypedText()
        {
            // Options 3, 4 and 6 write sFeed, sSpin and s_Pressure in turn; the values accumulate
            // in the one shared array across the three forms.
            foreach (int iOption in new int[] { 3, 4, 6 })
            {
                form = new TestForm();
                Open(iOption);
                Assert.IsTrue(form.textBoxInput.Visible);
                form.textBoxInput.Text = "v" + iOption;
                form.cmdOK.PerformClick();
                form.Dispose();
            }
            Assert.AreEqual(new string[] { "v3", "v4", "v6" }, new string[] { points[2].sFeed, points[2].sSpin, points[2].s_Pressure });
        }

        [Test]
        public void SwitchesStartAtTheirStateAndStoreTheChosenOne()
        {
            // fields[i] pairs with options[i]: option 5 edits s_PowerSensor, and option 13 edits
            // s_Dressing.
            string[] fields = { "s_PowerSensor", "s_Leutor", "s_ToolDef", "s_Truing", "s_Dressing" };
            int[] options = { 5, 9, 10, 12, 13 };
            for (int i = 0; i < options.Length; i++)
            {
                System.Reflection.FieldInfo field = typeof(ClassVar.FeatElments).GetField(fields[i]);
                foreach (string sOld in new string[] { "1", "0" })
                {
                    // points[2] is a struct, so SetValue must work on a boxed copy that is then
                    // unboxed back; setting the element directly would change only a temporary
                    // copy.
                    object point = points[2];
                    field.SetValue(point, sOld);
                    points[2] = (ClassVar.FeatElments)point;
                    form = new TestForm();
                    Open(options[i]);
                    // The combo starts at "TRUE" for "1" and "FALSE" for "0".
                    Assert.AreEqual(sOld == "1" ? "TRUE" : "FALSE", form.comboTrueFalse.Text, fields[i]);
                    // Choosing the opposite entry flips the value: old "1" selects index 1 and
                    // stores "0", so index 0 stands for TRUE.
                    form.comboTrueFalse.SelectedIndex = sOld == "1" ? 1 : 0;
                    form.cmdOK.PerformClick();
                    form.Dispose();
                    Assert.AreEqual(sOld == "1" ? "0" : "1", field.GetValue(points[2]), fields[i]);
                }
            }
        }

        [Test]
        public void AnglesGoToTheWholeRangeOrToTheEditedPoint()
        {
            // In a two-point range, angle A set to 45 goes to all three points.
            Open(7, "Milling", true, false, 1);
            form.textBoxAng_A.Text = "45";
            form.cmdOK.PerformClick();
            Assert.AreEqual(new double[] { 45, 45, 45 }, new double[] { points[0].dbA, points[1].dbA, points[2].dbA });
            form.Dispose();
            form = new TestForm();
            // With a single point under option 8, only points[2].dbB becomes 90, and points[0] and
            // points[1] keep 8 and 18.
            Open(8);
            form.textBoxAng_B.Text = "90";
            form.cmdOK.PerformClick();
            Assert.AreEqual(new double[] { 8, 18, 90 }, new double[] { points[0].dbB, points[1].dbB, points[2].dbB });
        }

        [Test]
        public void ToolNumberReachesTheCallerWhenItIsAnInteger()
        {
            // The tool box opens showing "1"; text that is not an integer leaves iToolNum at 1,
            // while "7" sets it to 7, on the same open form.
            Open(11);
            Assert.AreEqual("1", form.textBoxInput.Text);
            form.textBoxInput.Text = "x";
            form.cmdOK.PerformClick();
            Assert.AreEqual(1, form.iToolNum);
            form.textBoxInput.Text = "7";
            form.cmdOK.PerformClick();
            Assert.AreEqual(7, form.iToolNum);
        }

        [Test]
        public void CancelStoresNothing()
        {
            Open(1);
            form.textBoxCoord_X.Text = "99";
            // Cancel leaves the typed 99 unstored, clears bReturn and sets bExit.
            form.btnCANCEL.PerformClick();
            Assert.AreEqual(21, points[2].dbX);
            Assert.IsFalse(form.bReturn);
            Assert.IsTrue(form.bExit);
        }

        [Test]
        public void RepeatPinStartsAsGivenAndToggles()
        {
            // Repeat starts true as passed, and each click on panelPin toggles it; after the third
            // click OutputDATA reports false even without OK.
            Open(1, "Milling", false, true, 1);
            Assert.IsTrue(form.bRepeat);
            form.ClickOn("panelPin");
            Assert.IsFalse(form.bRepeat);
            form.ClickOn("panelPin");
            Assert.IsTrue(form.bRepeat);
            form.ClickOn("panelPin");
            bool bRepeatOut = true;
            int iModeOut = 0;
            form.OutputDATA(points, ref bRepeatOut, ref iModeOut);
            Assert.IsFalse(bRepeatOut);
        }

        [Test]
        public void ModeStartsAsGivenAndComesBackFromOutputDATA()
        {
            for (int iMode = 1; iMode <= 3; iMode++)
            {
                form = new TestForm();
                Open(1, "Milling", false, false, iMode);
                // radioButton_1 to radioButton_3 match mode numbers 1 to 3.
                Assert.IsTrue(((RadioButton)form.Find("radioButton_" + iMode)).Checked);
                int iModeOut = 0;
                bool bRepeatOut = false;
                form.OutputDATA(points, ref bRepeatOut, ref iModeOut);
                Assert.AreEqual(iMode, iModeOut);
                form.Dispose();
            }
        }

        [Test]
        public void ModeTwoWritesAllEightBoxesIntoThePoint()
        {
            Open(22, "Robotic", false, false, 2);
            TextBox[] boxes = { form.textBoxCoord_X, form.textBoxCoord_Y, form.textBoxCoord_Z, form.textBoxVec_I,
                form.textBoxVec_J, form.textBoxVec_K, form.textBoxAng_A, form.textBoxAng_B };
            // Box i gets 100 + i, so X=100 through B=107, and OutputDATA in mode 2 copies all
            // eight into points[2].
            for (int i = 0; i < boxes.Length; i++)
            {
                boxes[i].Text = (100 + i).ToString();
            }
            int iModeOut = 0;
            bool bRepeatOut = false;
            form.OutputDATA(points, ref bRepeatOut, ref iModeOut);
            ClassVar.FeatElments point = points[2];
            Assert.AreEqual(new double[] { 100, 101, 102, 103, 104, 105, 106, 107 },
                new double[] { point.dbX, point.dbY, point.dbZ, point.dbI, point.dbJ, point.dbK, point.dbA, point.dbB });
        }
    }
}
