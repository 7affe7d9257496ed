using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.ComponentModel;

namespace Robotic_Api
{
    public class formApiRobotic : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.GroupBox groupBoxMod;
        public System.Windows.Forms.TextBox textBoxCoord_Z2;
        public System.Windows.Forms.Label lblCoord_Z2;
        public System.Windows.Forms.TextBox textBoxCoord_Y2;
        public System.Windows.Forms.Label lblCoord_Y2;
        public System.Windows.Forms.TextBox textBoxCoord_X2;
        public System.Windows.Forms.Label lblCoord_X2;
        public System.Windows.Forms.TextBox textBoxInput;
        public System.Windows.Forms.Label lblInput;
        public System.Windows.Forms.TextBox textBoxAng_B;
        public System.Windows.Forms.Label lblAngle_B;
        public System.Windows.Forms.TextBox textBoxAng_A;
        public System.Windows.Forms.Label lblAngle_A;
        public System.Windows.Forms.TextBox textBoxVec_K;
        public System.Windows.Forms.Label lblVector_K;
        public System.Windows.Forms.TextBox textBoxVec_J;
        public System.Windows.Forms.Label lblVector_J;
        public System.Windows.Forms.TextBox textBoxVec_I;
        public System.Windows.Forms.Label lblVector_I;
        public System.Windows.Forms.PictureBox pictureBoxRobotic;
        public System.Windows.Forms.ComboBox comboTrueFalse;
        public System.Windows.Forms.TextBox textBoxCoord_Z;
        public System.Windows.Forms.Label lblCoord_Z;
        public System.Windows.Forms.TextBox textBoxCoord_Y;
        public System.Windows.Forms.Label lblCoord_Y;
        public System.Windows.Forms.TextBox textBoxCoord_X;
        public System.Windows.Forms.Label lblCoord_X;
        private System.Windows.Forms.Label lblPin;
        private System.Windows.Forms.Panel panelPin;
        private System.Windows.Forms.ImageList imageListPin;
        private System.Windows.Forms.RadioButton radioButton_1;
        private System.Windows.Forms.RadioButton radioButton_3;
        private System.Windows.Forms.RadioButton radioButton_2;
        public System.Windows.Forms.Button btnCANCEL;
        public System.Windows.Forms.Button cmdOK;
        public System.Windows.Forms.GroupBox groupBoxApi;
        #region Windows Form Designer generated code


        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formApiRobotic));
            this.groupBoxApi = new System.Windows.Forms.GroupBox();
            this.groupBoxMod = new System.Windows.Forms.GroupBox();
            this.radioButton_3 = new System.Windows.Forms.RadioButton();
            this.radioButton_2 = new System.Windows.Forms.RadioButton();
            this.radioButton_1 = new System.Windows.Forms.RadioButton();
            this.textBoxCoord_Z2 = new System.Windows.Forms.TextBox();
            this.lblCoord_Z2 = new System.Windows.Forms.Label();
            this.textBoxCoord_Y2 = new System.Windows.Forms.TextBox();
            this.lblCoord_Y2 = new System.Windows.Forms.Label();
            this.textBoxCoord_X2 = new System.Windows.Forms.TextBox();
            this.lblCoord_X2 = new System.Windows.Forms.Label();
            this.textBoxInput = new System.Windows.Forms.TextBox();
            this.lblInput = new System.Windows.Forms.Label();
            this.textBoxAng_B = new System.Windows.Forms.TextBox();
            this.lblAngle_B = new System.Windows.Forms.Label();
            this.textBoxAng_A = new System.Windows.Forms.TextBox();
            this.lblAngle_A = new System.Windows.Forms.Label();
            this.textBoxVec_K = new System.Windows.Forms.TextBox();
            this.lblVector_K = new System.Windows.Forms.Label();
            this.textBoxVec_J = new System.Windows.Forms.TextBox();
            this.lblVector_J = new System.Windows.Forms.Label();
            this.textBoxVec_I = new System.Windows.Forms.TextBox();
            this.lblVector_I = new System.Windows.Forms.Label();
            this.pictureBoxRobotic = new System.Windows.Forms.PictureBox();
            this.comboTrueFalse = new System.Windows.Forms.ComboBox();
            this.textBoxCoord_Z = new System.Windows.Forms.TextBox();
            this.lblCoord_Z = new System.Windows.Forms.Label();
            this.textBoxCoord_Y = new System.Windows.Forms.TextBox();
            this.lblCoord_Y = new System.Windows.Forms.Label();
            this.textBoxCoord_X = new System.Windows.Forms.TextBox();
            this.lblCoord_X = new System.Windows.Forms.Label();
            this.lblPin = new System.Windows.Forms.Label();
            this.imageListPin = new System.Windows.Forms.ImageList(this.components);
            this.cmdOK = new System.Windows.Forms.Button();
            this.panelPin = new System.Windows.Forms.Panel();
            this.btnCANCEL = new System.Windows.Forms.Button();
            this.groupBoxApi.SuspendLayout();
            this.groupBoxMod.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRobotic)).BeginInit();
            this.SuspendLayout();
            // groupBoxApi
            this.groupBoxApi.Controls.Add(this.groupBoxMod);
            this.groupBoxApi.Controls.Add(this.textBoxCoord_Z2);
            this.groupBoxApi.Controls.Add(this.lblCoord_Z2);
            this.groupBoxApi.Controls.Add(this.textBoxCoord_Y2);
            this.groupBoxApi.Controls.Add(this.lblCoord_Y2);
            this.groupBoxApi.Controls.Add(this.textBoxCoord_X2);
            this.groupBoxApi.Controls.Add(this.lblCoord_X2);
            this.groupBoxApi.Controls.Add(this.textBoxInput);
            this.groupBoxApi.Controls.Add(this.lblInput);
            this.groupBoxApi.Controls.Add(this.textBoxAng_B);
            this.groupBoxApi.Controls.Add(this.lblAngle_B);
            this.groupBoxApi.Controls.Add(this.textBoxAng_A);
            this.groupBoxApi.Controls.Add(this.lblAngle_A);
            this.groupBoxApi.Controls.Add(this.textBoxVec_K);
            this.groupBoxApi.Controls.Add(this.lblVector_K);
            this.groupBoxApi.Controls.Add(this.textBoxVec_J);
            this.groupBoxApi.Controls.Add(this.lblVector_J);
            this.groupBoxApi.Controls.Add(this.textBoxVec_I);
            this.groupBoxApi.Controls.Add(this.lblVector_I);
            this.groupBoxApi.Controls.Add(this.pictureBoxRobotic);
            this.groupBoxApi.Controls.Add(this.comboTrueFalse);
            this.groupBoxApi.Controls.Add(this.textBoxCoord_Z);
            this.groupBoxApi.Controls.Add(this.lblCoord_Z);
            this.groupBoxApi.Controls.Add(this.textBoxCoord_Y);
            this.groupBoxApi.Controls.Add(this.lblCoord_Y);
            this.groupBoxApi.Controls.Add(this.textBoxCoord_X);
            this.groupBoxApi.Controls.Add(this.lblCoord_X);
            resources.ApplyResources(this.groupBoxApi, "groupBoxApi");
            this.groupBoxApi.Name = "groupBoxApi";
            this.groupBoxApi.TabStop = false;
            // groupBoxMod
            this.groupBoxMod.Controls.Add(this.radioButton_3);
            this.groupBoxMod.Controls.Add(this.radioButton_2);
            this.groupBoxMod.Controls.Add(this.radioButton_1);
            resources.ApplyResources(this.groupBoxMod, "groupBoxMod");
            this.groupBoxMod.Name = "groupBoxMod";
            this.groupBoxMod.TabStop = false;
            // radioButton_3
            resources.ApplyResources(this.radioButton_3, "radioButton_3");
            this.radioButton_3.Name = "radioButton_3";
            this.radioButton_3.UseVisualStyleBackColor = true;
            // radioButton_2
            resources.ApplyResources(this.radioButton_2, "radioButton_2");
            this.radioButton_2.Name = "radioButton_2";
            this.radioButton_2.UseVisualStyleBackColor = true;
            // radioButton_1
            resources.ApplyResources(this.radioButton_1, "radioButton_1");
            this.radioButton_1.Checked = true;
            this.radioButton_1.Name = "radioButton_1";
            this.radioButton_1.TabStop = true;
            this.radioButton_1.UseVisualStyleBackColor = true;
            // textBoxCoord_Z2
            resources.ApplyResources(this.textBoxCoord_Z2, "textBoxCoord_Z2");
            this.textBoxCoord_Z2.Name = "textBoxCoord_Z2";
            // lblCoord_Z2
            resources.ApplyResources(this.lblCoord_Z2, "lblCoord_Z2");
            this.lblCoord_Z2.Name = "lblCoord_Z2";
            this.lblCoord_Z2.UseCompatibleTextRendering = true;
            // textBoxCoord_Y2
            resources.ApplyResources(this.textBoxCoord_Y2, "textBoxCoord_Y2");
            this.textBoxCoord_Y2.Name = "textBoxCoord_Y2";
            // lblCoord_Y2
            resources.ApplyResources(this.lblCoord_Y2, "lblCoord_Y2");
            this.lblCoord_Y2.Name = "lblCoord_Y2";
            this.lblCoord_Y2.UseCompatibleTextRendering = true;
            // textBoxCoord_X2
            resources.ApplyResources(this.textBoxCoord_X2, "textBoxCoord_X2");
            this.textBoxCoord_X2.Name = "textBoxCoord_X2";
            // lblCoord_X2
            resources.ApplyResources(this.lblCoord_X2, "lblCoord_X2");
            this.lblCoord_X2.Name = "lblCoord_X2";
            this.lblCoord_X2.UseCompatibleTextRendering = true;
            // textBoxInput
            resources.ApplyResources(this.textBoxInput, "textBoxInput");
            this.textBoxInput.Name = "textBoxInput";
            // lblInput
            resources.ApplyResources(this.lblInput, "lblInput");
            this.lblInput.Name = "lblInput";
            this.lblInput.UseCompatibleTextRendering = true;
            // textBoxAng_B
            resources.ApplyResources(this.textBoxAng_B, "textBoxAng_B");
            this.textBoxAng_B.Name = "textBoxAng_B";
            // lblAngle_B
            resources.ApplyResources(this.lblAngle_B, "lblAngle_B");
            this.lblAngle_B.Name = "lblAngle_B";
            this.lblAngle_B.UseCompatibleTextRendering = true;
            // textBoxAng_A
            resources.ApplyResources(this.textBoxAng_A, "textBoxAng_A");
            this.textBoxAng_A.Name = "textBoxAng_A";
            // lblAngle_A
            resources.ApplyResources(this.lblAngle_A, "lblAngle_A");
            this.lblAngle_A.Name = "lblAngle_A";
            this.lblAngle_A.UseCompatibleTextRendering = true;
            // textBoxVec_K
            resources.ApplyResources(this.textBoxVec_K, "textBoxVec_K");
            this.textBoxVec_K.Name = "textBoxVec_K";
            // lblVector_K
            resources.ApplyResources(this.lblVector_K, "lblVector_K");
            this.lblVector_K.Name = "lblVector_K";
            this.lblVector_K.UseCompatibleTextRendering = true;
            // textBoxVec_J
            resources.ApplyResources(this.textBoxVec_J, "textBoxVec_J");
            this.textBoxVec_J.Name = "textBoxVec_J";
            // lblVector_J
            resources.ApplyResources(this.lblVector_J, "lblVector_J");
            this.lblVector_J.Name = "lblVector_J";
            this.lblVector_J.UseCompatibleTextRendering = true;
            // textBoxVec_I
            resources.ApplyResources(this.textBoxVec_I, "textBoxVec_I");
            this.textBoxVec_I.Name = "textBoxVec_I";
            // lblVector_I
            resources.ApplyResources(this.lblVector_I, "lblVector_I");
            this.lblVector_I.Name = "lblVector_I";
            this.lblVector_I.UseCompatibleTextRendering = true;
            // pictureBoxRobotic
            this.pictureBoxRobotic.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxRobotic.Image = global::Robotic_Api.Properties.Resources.nc_edit_t3;
            resources.ApplyResources(this.pictureBoxRobotic, "pictureBoxRobotic");
            this.pictureBoxRobotic.Name = "pictureBoxRobotic";
            this.pictureBoxRobotic.TabStop = false;
            // comboTrueFalse
            this.comboTrueFalse.Items.AddRange(new object[] {
            resources.GetString("comboTrueFalse.Items"),
            resources.GetString("comboTrueFalse.Items1")});
            resources.ApplyResources(this.comboTrueFalse, "comboTrueFalse");
            this.comboTrueFalse.Name = "comboTrueFalse";
            // textBoxCoord_Z
            resources.ApplyResources(this.textBoxCoord_Z, "textBoxCoord_Z");
            this.textBoxCoord_Z.Name = "textBoxCoord_Z";
            // lblCoord_Z
            resources.ApplyResources(this.lblCoord_Z, "lblCoord_Z");
            this.lblCoord_Z.Name = "lblCoord_Z";
            this.lblCoord_Z.UseCompatibleTextRendering = true;
            // textBoxCoord_Y
            resources.ApplyResources(this.textBoxCoord_Y, "textBoxCoord_Y");
            this.textBoxCoord_Y.Name = "textBoxCoord_Y";
            // lblCoord_Y
            resources.ApplyResources(this.lblCoord_Y, "lblCoord_Y");
            this.lblCoord_Y.Name = "lblCoord_Y";
            this.lblCoord_Y.UseCompatibleTextRendering = true;
            // textBoxCoord_X
            resources.ApplyResources(this.textBoxCoord_X, "textBoxCoord_X");
            this.textBoxCoord_X.Name = "textBoxCoord_X";
            // lblCoord_X
            resources.ApplyResources(this.lblCoord_X, "lblCoord_X");
            this.lblCoord_X.Name = "lblCoord_X";
            this.lblCoord_X.UseCompatibleTextRendering = true;
            // lblPin
            resources.ApplyResources(this.lblPin, "lblPin");
            this.lblPin.Name = "lblPin";
            // imageListPin
            this.imageListPin.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListPin.ImageStream")));
            this.imageListPin.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListPin.Images.SetKeyName(0, "pin_1.bmp");
            this.imageListPin.Images.SetKeyName(1, "pin_2.bmp");
            this.imageListPin.Images.SetKeyName(2, "pin_3.bmp");
            // cmdOK
            this.cmdOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdOK.Image = global::Robotic_Api.Properties.Resources.ok;
            resources.ApplyResources(this.cmdOK, "cmdOK");
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Click += new System.EventHandler(cmdOK_Click);
            // panelPin
            this.panelPin.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.panelPin.AllowDrop = true;
            this.panelPin.BackgroundImage = global::Robotic_Api.Properties.Resources.pin_1;
            resources.ApplyResources(this.panelPin, "panelPin");
            this.panelPin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelPin.Name = "panelPin";
            this.panelPin.Click += new System.EventHandler(this.panelPin_Click);
            // btnCANCEL
            this.btnCANCEL.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCANCEL.Image = global::Robotic_Api.Properties.Resources.cancel_b;
            resources.ApplyResources(this.btnCANCEL, "btnCANCEL");
            this.btnCANCEL.Name = "btnCANCEL";
            this.btnCANCEL.Click += new System.EventHandler(this.btnCANCEL_Click);
            // formApiRobotic
            this.AcceptButton = this.cmdOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblPin);
            this.Controls.Add(this.panelPin);
            this.Controls.Add(this.btnCANCEL);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.groupBoxApi);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formApiRobotic";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.groupBoxApi.ResumeLayout(false);
            this.groupBoxApi.PerformLayout();
            this.groupBoxMod.ResumeLayout(false);
            this.groupBoxMod.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRobotic)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public bool bExit;
        public bool bReturn;
        public bool bRepeat;
        private int iRoboticOpt;
        public int iToolNum;
        private bool bCase2pts;
        private int IndexPt1;
        private int IndexPt2;
        private int iModePt;
        internal LibraryCL.ClassVar.FeatElments[] globFeatElm = new LibraryCL.ClassVar.FeatElments[2];
        #region Controls Events Function
        public formApiRobotic()
        {
            InitializeComponent();
        }
        public void InputDATA(LibraryCL.ClassVar.FeatElments[] globFeatElmIN, string sMach, int IndexPt1IN, int IndexPt2IN,
                              int iToolNumIN, int iRoboticOptIN, string group_BoxApiIN, string lbl_InputIN, 
                              bool bCase2ptsIN, bool bRepeatProcess, int iModePtIn)
        {
            Array.Resize(ref globFeatElm, globFeatElmIN.Length);
            globFeatElm = globFeatElmIN;
            this.iRoboticOpt = iRoboticOptIN;
            iToolNum = iToolNumIN;
            bRepeat = bRepeatProcess;
            bCase2pts = bCase2ptsIN;
            this.IndexPt1 = IndexPt1IN;
            this.IndexPt2 = IndexPt2IN;
            iModePt = iModePtIn;
            SetDefault(group_BoxApiIN, lbl_InputIN);
            switch(sMach)
            {
                case "Milling":
                    {
                        pictureBoxRobotic.Image = global::Robotic_Api.Properties.Resources.nc_edit;
                    }
                    break;
                case "Turning":
                    {
                        textBoxCoord_Y.Enabled = false;
                        textBoxVec_I.Enabled = false;
                        textBoxVec_J.Enabled = false;
                        textBoxVec_K.Enabled = false;
                        textBoxAng_A.Enabled = false;
                        textBoxAng_B.Enabled = false;
                        pictureBoxRobotic.Image = global::Robotic_Api.Properties.Resources.nc_edit_t3;
                    }
                    break;
                case "Robotic":
                    {
                        pictureBoxRobotic.Image = global::Robotic_Api.Properties.Resources.Robotic;
                    }
                    break;
                default:
                    {
                    }
                    break;
            }
        }
        void SetDefault(string group_BoxApi, string lbl_Input)
        {
            // textBoxCoord_X
            textBoxCoord_X.Text = globFeatElm[IndexPt2].dbX.ToString();
            // textBoxCoord_Y
            textBoxCoord_Y.Text = globFeatElm[IndexPt2].dbY.ToString();
            // textBoxCoord_Z
            textBoxCoord_Z.Text = globFeatElm[IndexPt2].dbZ.ToString();
            // textBoxVec_I
            textBoxVec_I.Text = globFeatElm[IndexPt2].dbI.ToString();
            // textBoxVec_J
            textBoxVec_J.Text = globFeatElm[IndexPt2].dbJ.ToString();
            // textBoxVec_K
            textBoxVec_K.Text = globFeatElm[IndexPt2].dbK.ToString();
            // textBoxAng_A
            textBoxAng_A.Text = globFeatElm[IndexPt2].dbA.ToString();
            // textBoxAng_B
            textBoxAng_B.Text = globFeatElm[IndexPt2].dbB.ToString();
            // groupBoxApi
            groupBoxApi.Text = group_BoxApi;
            switch (iRoboticOpt)
            {
                case 1:
                case 22:
                    {
                        // Location coordinates (X,Y,Z,I,J,K,A,B)
                        lblCoord_X.Enabled = true;
                        lblCoord_Y.Enabled = true;
                        lblCoord_Z.Enabled = true;
                        textBoxCoord_X.Enabled = true;
                        textBoxCoord_Y.Enabled = true;
                        textBoxCoord_Z.Enabled = true;
                        // lblVector_I
                        lblVector_I.Enabled = true;
                        // lblVector_J
                        lblVector_J.Enabled = true;
                        // lblVector_K
                        lblVector_K.Enabled = true;
                        // textBoxVec_I
                        textBoxVec_I.Enabled = true;
                        // textBoxVec_J
                        textBoxVec_J.Enabled = true;
                        // textBoxVec_K
                        textBoxVec_K.Enabled = true;
                        // lblAngle_A
                        lblAngle_A.Enabled = true;
                        // textBoxAng_A
                        textBoxAng_A.Enabled = true;
                        // lblAngle_B
                        lblAngle_B.Enabled = true;
                        // textBoxAng_B
                        textBoxAng_B.Enabled = true;
                    }
                    break;
                case 2:
                    {
                        // lblVector_I
                        lblVector_I.Enabled = true;
                        // lblVector_J
                        lblVector_J.Enabled = true;
                        // lblVector_K
                        lblVector_K.Enabled = true;
                        // textBoxVec_I
                        textBoxVec_I.Enabled = true;
                        // textBoxVec_J
                        textBoxVec_J.Enabled = true;
                        // textBoxVec_K
                        textBoxVec_K.Enabled = true;
                    }
                    break;
                case 3:
                    {
                        lblInput.Visible = true;
                        lblInput.Text = "Feed rate(MMPM/IPM)";
                        textBoxInput.Visible = true;
                        textBoxInput.Text = globFeatElm[IndexPt2].sFeed;
                    }
                    break;
                case 4:
                    {
                        lblInput.Visible = true;
                        lblInput.Text = "Spindle (RPM)";
                        textBoxInput.Visible = true;
                        textBoxInput.Text = globFeatElm[IndexPt2].sSpin;
                    }
                    break;
                case 5:
                    {
                        lblInput.Visible = true;
                        if (globFeatElm[IndexPt2].s_PowerSensor == "0")
                        {
                            comboTrueFalse.SelectedIndex = 1;
                        }
                        else
                        {
                            comboTrueFalse.SelectedIndex = 0;
                        }
                        lblInput.Text = "Power sensor(ON=True/OFF=False)";
                        comboTrueFalse.Visible = true;
                    }
                    break;
                case 6://Pressure
                    {
                        lblInput.Visible = true;
                        lblInput.Text = "Pressure";
                        textBoxInput.Visible = true;
                        textBoxInput.Text = globFeatElm[IndexPt2].s_Pressure;
                    }
                    break;
                case 7:
                    {
                        if (bCase2pts)
                        {
                            // lblCoord_X2
                            lblCoord_X2.Visible = true;
                            // lblCoord_Y2
                            lblCoord_Y2.Visible = true;
                            // lblCoord_Z2
                            lblCoord_Z2.Visible = true;
                            // textBoxCoord_X2
                            textBoxCoord_X2.Visible = true;
                            // textBoxCoord_Y2
                            textBoxCoord_Y2.Visible = true;
                            // textBoxCoord_Z2
                            textBoxCoord_Z2.Visible = true;
                            // textBoxCoord_X
                            textBoxCoord_X.Text = globFeatElm[IndexPt1].dbX.ToString();
                            // textBoxCoord_Y
                            textBoxCoord_Y.Text = globFeatElm[IndexPt1].dbY.ToString();
                            // textBoxCoord_Z
                            textBoxCoord_Z.Text = globFeatElm[IndexPt1].dbZ.ToString();
                            // textBoxCoord_X2
                            textBoxCoord_X2.Text = globFeatElm[IndexPt2].dbX.ToString();
                            // textBoxCoord_Y2
                            textBoxCoord_Y2.Text = globFeatElm[IndexPt2].dbY.ToString();
                            // textBoxCoord_Z2
                            textBoxCoord_Z2.Text = globFeatElm[IndexPt2].dbZ.ToString();
                        }
                        // lblAngle_A
                        lblAngle_A.Enabled = true;
                        // textBoxAng_A
                        textBoxAng_A.Enabled = true;
                    }
                    break;
                case 8:
                    {
                        if (bCase2pts)
                        {
                            // lblCoord_X2
                            lblCoord_X2.Visible = true;
                            // lblCoord_Y2
                            lblCoord_Y2.Visible = true;
                            // lblCoord_Z2
                            lblCoord_Z2.Visible = true;
                            // textBoxCoord_X2
                            textBoxCoord_X2.Visible = true;
                            // textBoxCoord_Y2
                            textBoxCoord_Y2.Visible = true;
                            // textBoxCoord_Z2
                            textBoxCoord_Z2.Visible = true;
                            // textBoxCoord_X
                            textBoxCoord_X.Text = globFeatElm[IndexPt1].dbX.ToString();
                            // textBoxCoord_Y
                            textBoxCoord_Y.Text = globFeatElm[IndexPt1].dbY.ToString();
                            // textBoxCoord_Z
                            textBoxCoord_Z.Text = globFeatElm[IndexPt1].dbZ.ToString();
                            // textBoxCoord_X2
                            textBoxCoord_X2.Text = globFeatElm[IndexPt2].dbX.ToString();
                            // textBoxCoord_Y2
                            textBoxCoord_Y2.Text = globFeatElm[IndexPt2].dbY.ToString();
                            // textBoxCoord_Z2
                            textBoxCoord_Z2.Text = globFeatElm[IndexPt2].dbZ.ToString();
                        }
                        // lblAngle_B
                        lblAngle_B.Enabled = true;
                        // textBoxAng_B
                        textBoxAng_B.Enabled = true;
                    }
                    break;
                case 9:
                    {
                        if (globFeatElm[IndexPt2].s_Leutor == "0")
                        {
                            comboTrueFalse.SelectedIndex = 1;
                        }
                        else
                        {
                            comboTrueFalse.SelectedIndex = 0;
                        }
                        lblInput.Visible = true;
                        lblInput.Text = "Leutor(ON=True/OFF=False)";
                        comboTrueFalse.Visible = true;
                    }
                    break;
                case 10:
                    {
                        if (globFeatElm[IndexPt2].s_ToolDef == "0")
                        {
                            comboTrueFalse.SelectedIndex = 1;
                        }
                        else
                        {
                            comboTrueFalse.SelectedIndex = 0;
                        }
                        lblInput.Visible = true;
                        lblInput.Text = "Tool definition(ON=True/OFF=False)";
                        comboTrueFalse.Visible = true;
                    }
                    break;
                case 11://Tool definition(1,2,3...)
                    {
                        lblInput.Visible = true;
                        lblInput.Text = "Tool definition(1,2,3...)";
                        textBoxInput.Visible = true;
                        textBoxInput.Text = iToolNum.ToString();
                    }
                    break;
                case 12:
                    {
                        if (globFeatElm[IndexPt2].s_Truing == "0")
                        {
                            comboTrueFalse.SelectedIndex = 1;
                        }
                        else
                        {
                            comboTrueFalse.SelectedIndex = 0;
                        }
                        lblInput.Visible = true;
                        lblInput.Text = "Truing(ON=True/OFF=False)";
                        comboTrueFalse.Visible = true;
                    }
                    break;
                case 13:
                    {
                        if (globFeatElm[IndexPt2].s_Dressing == "0")
                        {
                            comboTrueFalse.SelectedIndex = 1;
                        }
                        else
                        {
                            comboTrueFalse.SelectedIndex = 0;
                        }
                        lblInput.Visible = true;
                        lblInput.Text = "Dressing(ON=True/OFF=False)";
                        comboTrueFalse.Visible = true;
                    }
                    break;
                default:
                    break;
            }
            if (bRepeat)
            {
                bRepeat = true;
                panelPin.BackgroundImage = global::Robotic_Api.Properties.Resources.pin_2;
            }
            else
            {
                bRepeat = false;
                panelPin.BackgroundImage = global::Robotic_Api.Properties.Resources.pin_1;
            }
            switch (iModePt)
            {
                case 1:
                    {
                        radioButton_1.Checked = true;
                    }
                    break;
                case 2:
                    {
                        radioButton_2.Checked = true;
                    }
                    break;
                default:
                    {
                        radioButton_3.Checked = true;
                    }
                    break;
            }
        }
        void UpDate()
        {
            int ii = 0;
            string s = "";
            switch (iRoboticOpt)
            {
                case 1: //TCP location
                case 22:
                    {
                        if (LibraryCL.Utils.IsStringNumeric(textBoxCoord_X.Text, "Double", ref s) == true)
                        {
                            LibraryCL.Utils.New_Parse(textBoxCoord_X.Text, ref globFeatElm[IndexPt2].dbX);
                        }
                        if (LibraryCL.Utils.IsStringNumeric(textBoxCoord_Y.Text, "Double", ref s) == true)
                        {
                            LibraryCL.Utils.New_Parse(textBoxCoord_Y.Text, ref globFeatElm[IndexPt2].dbY);
                        }
                        if (LibraryCL.Utils.IsStringNumeric(textBoxCoord_Z.Text, "Double", ref s) == true)
                        {
                            LibraryCL.Utils.New_Parse(textBoxCoord_Z.Text, ref globFeatElm[IndexPt2].dbZ);
                        }
                    }
                    break;
                case 2://rotational vector
                    {
                        if (LibraryCL.Utils.IsStringNumeric(textBoxVec_I.Text, "Double", ref s) == true)
                        {
                            LibraryCL.Utils.New_Parse(textBoxVec_I.Text, ref globFeatElm[IndexPt2].dbI);
                        }
                        if (LibraryCL.Utils.IsStringNumeric(textBoxVec_J.Text, "Double", ref s) == true)
                        {
                            LibraryCL.Utils.New_Parse(textBoxVec_J.Text, ref globFeatElm[IndexPt2].dbJ);
                        }
                        if (LibraryCL.Utils.IsStringNumeric(textBoxVec_K.Text, "Double", ref s) == true)
                        {
                            LibraryCL.Utils.New_Parse(textBoxVec_K.Text, ref globFeatElm[IndexPt2].dbK);
                        }
                    }
                    break;
                case 3://Feed rate(MMPM/IPM)
                    {
                        if (textBoxInput.Text != null)
                        {
                            globFeatElm[IndexPt2].sFeed = textBoxInput.Text;
                        }
                    }
                    break;
                case 4://Spindle (RPM)
                    {
                        if (textBoxInput.Text != null)
                        {
                            globFeatElm[IndexPt2].sSpin = textBoxInput.Text;
                        }
                    }
                    break;
                case 5://Power sensor(ON=True/OFF=False)
                    {
                        if (comboTrueFalse.Text == "FALSE")
                        {
                            globFeatElm[IndexPt2].s_PowerSensor = "0";
                        }
                        else
                        {
                            globFeatElm[IndexPt2].s_PowerSensor = "1";
                        }
                    }
                    break;
                case 6://Pressure
                    {
                        if (textBoxInput.Text != null)
                        {
                            globFeatElm[IndexPt2].s_Pressure = textBoxInput.Text;
                        }
                    }
                    break;
                case 7://A-angle
                    {
                        if (bCase2pts)
                        {
                            if (LibraryCL.Utils.IsStringNumeric(textBoxAng_A.Text, "Double", ref s) == true)
                            {
                                for (ii = IndexPt1; ii <= IndexPt2; ii++)
                                {
                                    LibraryCL.Utils.New_Parse(textBoxAng_A.Text,ref globFeatElm[ii].dbA);
                                }
                            }
                        }
                        else
                        {
                            if (LibraryCL.Utils.IsStringNumeric(textBoxAng_A.Text, "Double", ref s) == true)
                            {
                                LibraryCL.Utils.New_Parse(textBoxAng_A.Text, ref globFeatElm[IndexPt2].dbA);
                            }
                        }
                    }
                    break;
                case 8://B-angle
                    {
                        if (bCase2pts)
                        {
                            if (LibraryCL.Utils.IsStringNumeric(textBoxAng_B.Text, "Double", ref s) == true)
                            {
                                for (ii = IndexPt1; ii <= IndexPt2; ii++)
                                {
                                    LibraryCL.Utils.New_Parse(textBoxAng_B.Text, ref globFeatElm[ii].dbB);
                                }
                            }
                        }
                        else
                        {
                            if (LibraryCL.Utils.IsStringNumeric(textBoxAng_B.Text, "Double", ref s) == true)
                            {
                                LibraryCL.Utils.New_Parse(textBoxAng_B.Text, ref globFeatElm[IndexPt2].dbB);
                            }
                        }
                    }
                    break;
                case 9://Leutor(ON=True/OFF=False)
                    {
                        if (comboTrueFalse.Text == "FALSE")
                        {
                            globFeatElm[IndexPt2].s_Leutor = "0";
                        }
                        else
                        {
                            globFeatElm[IndexPt2].s_Leutor = "1";
                        }
                    }
                    break;
                case 10://Tool definition(ON=True/OFF=False)
                    {
                        if (comboTrueFalse.Text == "FALSE")
                        {
                            globFeatElm[IndexPt2].s_ToolDef = "0";
                        }
                        else
                        {
                            globFeatElm[IndexPt2].s_ToolDef = "1";
                        }
                    }
                    break;
                case 11://Tool definition(1,2,3...)
                    {
                        if (textBoxInput.Text != null)
                        {
                            int iTool;
                            if (int.TryParse(textBoxInput.Text, out iTool))
                            {
                                iToolNum = iTool;
                            }
                        }
                    }
                    break;
                case 12://Truing(ON=True/OFF=False)
                    {
                        if (comboTrueFalse.Text == "FALSE")
                        {
                            globFeatElm[IndexPt2].s_Truing = "0";
                        }
                        else
                        {
                            globFeatElm[IndexPt2].s_Truing = "1";
                        }
                    }
                    break;
                case 13://Dressing(ON=True/OFF=False)
                    {
                        if (comboTrueFalse.Text == "FALSE")
                        {
                            globFeatElm[IndexPt2].s_Dressing = "0";
                        }
                        else
                        {
                            globFeatElm[IndexPt2].s_Dressing = "1";
                        }
                    }
                    break;
                default:
                    {
                        break;
                    }
            }
        }
        public bool OutputDATA(LibraryCL.ClassVar.FeatElments[] globFeatElmOut, ref bool bRepeatProcessOut, ref int iModeOut)
        {
            string sIn = "";

            if (bRepeat == true)
            {
                bRepeatProcessOut = true;
            }
            else
            {
                bRepeatProcessOut = false;
            }
        if (radioButton_1.Checked == true)
        {
            iModeOut = 1;
        }
        else if (radioButton_2.Checked == true)
        {
            iModeOut = 2;
            if (LibraryCL.Utils.IsStringNumeric(textBoxCoord_X.Text, "Double", ref sIn) == true)
            {
                LibraryCL.Utils.New_Parse(textBoxCoord_X.Text, ref globFeatElm[IndexPt2].dbX);
            }
            if (LibraryCL.Utils.IsStringNumeric(textBoxCoord_Y.Text, "Double", ref sIn) == true)
            {
                LibraryCL.Utils.New_Parse(textBoxCoord_Y.Text, ref globFeatElm[IndexPt2].dbY);
            }
            if (LibraryCL.Utils.IsStringNumeric(textBoxCoord_Z.Text, "Double", ref sIn) == true)
            {
                LibraryCL.Utils.New_Parse(textBoxCoord_Z.Text, ref globFeatElm[IndexPt2].dbZ);
            }
            if (LibraryCL.Utils.IsStringNumeric(textBoxVec_I.Text, "Double", ref sIn) == true)
            {
                LibraryCL.Utils.New_Parse(textBoxVec_I.Text, ref globFeatElm[IndexPt2].dbI);
            }
            if (LibraryCL.Utils.IsStringNumeric(textBoxVec_J.Text, "Double", ref sIn) == true)
            {
                LibraryCL.Utils.New_Parse(textBoxVec_J.Text, ref globFeatElm[IndexPt2].dbJ);
            }
            if (LibraryCL.Utils.IsStringNumeric(textBoxVec_K.Text, "Double", ref sIn) == true)
            {
                LibraryCL.Utils.New_Parse(textBoxVec_K.Text, ref globFeatElm[IndexPt2].dbK);
            }
            if (LibraryCL.Utils.IsStringNumeric(textBoxAng_A.Text, "Double", ref sIn) == true)
            {
                LibraryCL.Utils.New_Parse(textBoxAng_A.Text, ref globFeatElm[IndexPt2].dbA);
            }
            if (LibraryCL.Utils.IsStringNumeric(textBoxAng_B.Text, "Double", ref sIn) == true)
            {
                LibraryCL.Utils.New_Parse(textBoxAng_B.Text, ref globFeatElm[IndexPt2].dbB);
            }
        }
        else
        {
            iModeOut = 3;
        }
            globFeatElmOut = globFeatElm;

            return true;
        }
        
        #endregion
        private void cmdOK_Click(object sender, EventArgs e)
        {
            UpDate();
            bReturn = true;
            bExit = true;
        }

        private void btnCANCEL_Click(object sender, EventArgs e)
        {
            bReturn = false;
            bExit = true;
        }

        private void panelPin_Click(object sender, EventArgs e)
        {
            if (bRepeat)
            {
                bRepeat = false;
                panelPin.BackgroundImage = global::Robotic_Api.Properties.Resources.pin_1;
            }
            else
            {
                bRepeat = true;
                panelPin.BackgroundImage = global::Robotic_Api.Properties.Resources.pin_2;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            this.bExit = true;
            base.Dispose(disposing);
        }
    }
}
