/*
 * Checks the command-line arguments, builds three sample tool-path points and opens formApiRobotic
 * on them through InputDATA before ShowDialog. Only when the dialog closes with OK does it call
 * OutputDATA, which writes the edits back into the same points array and returns the repeat flag
 * and mode. It then prints the result line and every public field of each point, so a run shows
 * exactly what the dialog changed.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using LibraryCL;
using Robotic_Api;

namespace Example
{
    // Plays the host program: opens the dialog on three sample points and prints what it returns
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            int iOption = 0;
            // Accepts a machine kind of Milling, Turning or Robotic, then an option of 1 to 13 or
            // 22, then an optional literal "2pts"; for example "Robotic 22 2pts" passes and
            // "Milling 14" returns 1.
            if (args.Length < 2 || args.Length > 3 || Array.IndexOf(new string[] { "Milling", "Turning", "Robotic" }, args[0]) < 0
                || !int.TryParse(args[1], out iOption) || !((iOption >= 1 && iOption <= 13) || iOption == 22)
                || (args.Length == 3 && args[2] != "2pts"))
            {
                Console.WriteLine("usage: Example.exe <Milling|Turning|Robotic> <option 1..13|22> [2pts]");
                return 1;
            }
            bool bTwoPoints = args.Length == 3;
            ClassVar.FeatElments[] points = new ClassVar.FeatElments[3];
            for (int i = 0; i < points.Length; i++)
            {
                // For i = 1, db is 20, so the point gets X=21 through B=28, feed "200", spin
                // "2000" and pressure "2.5".
                double db = 10 * (i + 1);
                points[i].dbX = db + 1;
                points[i].dbY = db + 2;
                points[i].dbZ = db + 3;
                points[i].dbI = db + 4;
                points[i].dbJ = db + 5;
                points[i].dbK = db + 6;
                points[i].dbA = db + 7;
                points[i].dbB = db + 8;
                points[i].sFeed = (100 * (i + 1)).ToString();
                points[i].sSpin = (1000 * (i + 1)).ToString();
                points[i].s_Pressure = (i + 1) + ".5";
                // (i+1)%2 and i%2 alternate in opposite phase, so each point has some switches at
                // "1" and the others at "0", and neighbouring points differ.
                points[i].s_PowerSensor = ((i + 1) % 2).ToString();
                points[i].s_Leutor = (i % 2).ToString();
                points[i].s_ToolDef = ((i + 1) % 2).ToString();
                points[i].s_Truing = (i % 2).ToString();
                points[i].s_Dressing = ((i + 1) % 2).ToString();
            }
            bool bRepeat = false;
            formApiRobotic form = new formApiRobotic();
            form.InputDATA(points, args[0], 0, 2, 1, iOption, bTwoPoints ? "Points 1 to 3" : "Point 3", "", bTwoPoints, bRepeat, 1);
            string sMode = "-";
            string sResult = "Cancel";
            if (form.ShowDialog() == DialogResult.OK)
            {
                int iMode = 0;
                // Runs only after OK, so a cancelled dialog leaves the points, bRepeat and the "-"
                // mode untouched.
                form.OutputDATA(points, ref bRepeat, ref iMode);
                sMode = iMode.ToString();
                sResult = "OK";
            }
            Console.WriteLine("result=" + sResult + " mode=" + sMode + " repeat=" + bRepeat + " tool=" + form.iToolNum);
            for (int i = 0; i < points.Length; i++)
            {
                string sLine = "point " + (i + 1) + ":";
                // GetValue boxes the struct element, so reading every field leaves points[i]
                // unchanged.
                foreach (FieldInfo field in typeof(ClassVar.FeatElments).GetFields())
                {
                    sLine += " " + field.Name + "=" + field.GetValue(points[i]);
                }
                Console.WriteLine(sLine);
            }
            return 0;
        }
    }
}
