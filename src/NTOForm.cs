/*
 * Builds the form's controls and panels, wires their event handlers, and starts an 8 ms timer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
namespace TelbeVik
{
    public partial class NTOForm : Form
    {
        /// <summary>
        /// Suspends layout while the controls are configured and added, then resumes it once at the
        /// end.
        /// </summary>
        private void InitializeComponent()
        {
            // make everything
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NTOForm));
            this.lblStatus = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.SteerlockBox1 = new System.Windows.Forms.CheckBox();
            this.RevBouncerBox1 = new System.Windows.Forms.CheckBox();
            this.RPMDroptBox = new System.Windows.Forms.TextBox();
            this.RPMDelayBox = new System.Windows.Forms.TextBox();
            this.labelRPMDrop = new System.Windows.Forms.Label();
            this.labelRPMDelay = new System.Windows.Forms.Label();
            this.DTDBox1 = new System.Windows.Forms.CheckBox();
            this.FrontWheelcomboBox1 = new System.Windows.Forms.ComboBox();
            this.RearWheelcomboBox1 = new System.Windows.Forms.ComboBox();
            this.WheelShopcheckBox1 = new System.Windows.Forms.CheckBox();
            this.FrontTrainlabel1 = new System.Windows.Forms.Label();
            this.RearTrainlabel1 = new System.Windows.Forms.Label();
            this.separator4 = new System.Windows.Forms.Label();
            this.separator3 = new System.Windows.Forms.Label();
            this.separator2 = new System.Windows.Forms.Label();
            this.TireWarmertrackBar1 = new System.Windows.Forms.TrackBar();
            this.TyreWarmerTemplabel1 = new System.Windows.Forms.Label();
            this.TyreWarmercheckBox1 = new System.Windows.Forms.CheckBox();
            this.SmokeMaximizerCheckBox1 = new System.Windows.Forms.CheckBox();
            this.SpeedometercheckBox1 = new System.Windows.Forms.CheckBox();
            this.SpeedometertextBox1 = new System.Windows.Forms.TextBox();
            this.TorquetextBox1 = new System.Windows.Forms.TextBox();
            this.TorquecheckBox1 = new System.Windows.Forms.CheckBox();
            this.CylinderstextBox1 = new System.Windows.Forms.TextBox();
            this.TurboPressureUnitlabel = new System.Windows.Forms.Label();
            this.TurboOverriderBox1 = new System.Windows.Forms.CheckBox();
            this.DisplacementcheckBox1 = new System.Windows.Forms.CheckBox();
            this.CylinderscheckBox1 = new System.Windows.Forms.CheckBox();
            this.TurboPressureBox1 = new System.Windows.Forms.TextBox();
            this.TurboStatelabel1 = new System.Windows.Forms.Label();
            this.DisplacementtextBox1 = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.EnginePostextBox1 = new System.Windows.Forms.TextBox();
            this.EnginePoscheckBox1 = new System.Windows.Forms.CheckBox();
            this.Dynobutton1 = new System.Windows.Forms.Button();
            this.EngineWeighttextBox1 = new System.Windows.Forms.TextBox();
            this.EngineWeightcheckBox1 = new System.Windows.Forms.CheckBox();
            this.GearBoxTypecomboBox1 = new System.Windows.Forms.ComboBox();
            this.GearBoxTypecheckBox1 = new System.Windows.Forms.CheckBox();
            this.LoadEngbutton2 = new System.Windows.Forms.Button();
            this.SaveEngbutton1 = new System.Windows.Forms.Button();
            this.TurboLagtextBox1 = new System.Windows.Forms.TextBox();
            this.TurboLagcheckBox1 = new System.Windows.Forms.CheckBox();
            this.Torque2textBox1 = new System.Windows.Forms.TextBox();
            this.Torque2checkBox1 = new System.Windows.Forms.CheckBox();
            this.DiffTypelabel1 = new System.Windows.Forms.Label();
            this.DifferentialcheckBox1 = new System.Windows.Forms.CheckBox();
            this.GearstextBox1 = new System.Windows.Forms.TextBox();
            this.GearscheckBox2 = new System.Windows.Forms.CheckBox();
            this.DriveTypelabel1 = new System.Windows.Forms.Label();
            this.DriveTypecheckBox2 = new System.Windows.Forms.CheckBox();
            this.EngLayoutlabel1 = new System.Windows.Forms.Label();
            this.EngLayoutcheckBox1 = new System.Windows.Forms.CheckBox();
            this.RevLimtextBox1 = new System.Windows.Forms.TextBox();
            this.RevLimcheckBox1 = new System.Windows.Forms.CheckBox();
            this.PowertextBox1 = new System.Windows.Forms.TextBox();
            this.PowercheckBox1 = new System.Windows.Forms.CheckBox();
            this.Aboutbutton1 = new System.Windows.Forms.Button();
            this.LaunchLimiterlabel1 = new System.Windows.Forms.Label();
            this.LaunchLimitertextBox1 = new System.Windows.Forms.TextBox();
            this.LaunchLimitercheckBox1 = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.CustomWS = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cWB3 = new System.Windows.Forms.TextBox();
            this.cWB2 = new System.Windows.Forms.TextBox();
            this.cWB1 = new System.Windows.Forms.TextBox();
            this.cWF3 = new System.Windows.Forms.TextBox();
            this.cWF2 = new System.Windows.Forms.TextBox();
            this.cWF1 = new System.Windows.Forms.TextBox();
            this.WheelTrackRearlabel2 = new System.Windows.Forms.Label();
            this.WheelTrackRearGradslabel4 = new System.Windows.Forms.Label();
            this.WheelTrackReartrackBar1 = new System.Windows.Forms.TrackBar();
            this.WheelTrackFrontlabel5 = new System.Windows.Forms.Label();
            this.WheelTrackcheckBox1 = new System.Windows.Forms.CheckBox();
            this.WheelTrackFrontGradslabel6 = new System.Windows.Forms.Label();
            this.WheelTrackFronttrackBar2 = new System.Windows.Forms.TrackBar();
            this.CamberRearlabel2 = new System.Windows.Forms.Label();
            this.RearCamberGradslabel3 = new System.Windows.Forms.Label();
            this.CamberReartrackBar1 = new System.Windows.Forms.TrackBar();
            this.FrontCamberlabel2 = new System.Windows.Forms.Label();
            this.CambercheckBox1 = new System.Windows.Forms.CheckBox();
            this.FrontCamberGradslabel1 = new System.Windows.Forms.Label();
            this.CamberFronttrackBar1 = new System.Windows.Forms.TrackBar();
            this.RimWidthlabel1 = new System.Windows.Forms.Label();
            this.RimWidthtrackBar1 = new System.Windows.Forms.TrackBar();
            this.CarWeighttextBox1 = new System.Windows.Forms.TextBox();
            this.CarWeightcheckBox1 = new System.Windows.Forms.CheckBox();
            this.RubberCompoundcomboBox1 = new System.Windows.Forms.ComboBox();
            this.RubberCompoundcheckBox1 = new System.Windows.Forms.CheckBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.panel3 = new System.Windows.Forms.Panel();
            this.Info = new System.Windows.Forms.Button();
            this.lblStatus0 = new System.Windows.Forms.Label();
            this.btnConnect = new System.Windows.Forms.Button();
            this.NameTC = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TireWarmertrackBar1)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WheelTrackReartrackBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WheelTrackFronttrackBar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CamberReartrackBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CamberFronttrackBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RimWidthtrackBar1)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblStatus
            // 
            this.lblStatus.BackColor = System.Drawing.Color.White;
            this.lblStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblStatus.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Location = new System.Drawing.Point(17, 7);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(491, 25);
            this.lblStatus.TabIndex = 0;
            this.lblStatus.Text = "Initializing...";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.InitialImage")));
            this.pictureBox1.Location = new System.Drawing.Point(154, 16);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(67, 36);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // SteerlockBox1
            // 
            this.SteerlockBox1.AutoSize = true;
            this.SteerlockBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SteerlockBox1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SteerlockBox1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.SteerlockBox1.Location = new System.Drawing.Point(9, 21);
            this.SteerlockBox1.Name = "SteerlockBox1";
            this.SteerlockBox1.Size = new System.Drawing.Size(68, 18);
            this.SteerlockBox1.TabIndex = 1;
            this.SteerlockBox1.Text = "Steerlock";
            this.SteerlockBox1.UseVisualStyleBackColor = true;
            this.SteerlockBox1.Click += new System.EventHandler(this.SteerlockBox1_Click);
            // 
            // RevBouncerBox1
            // 
            this.RevBouncerBox1.AutoSize = true;
            this.RevBouncerBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RevBouncerBox1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RevBouncerBox1.ForeColor = System.Drawing.Color.DarkBlue;
            this.RevBouncerBox1.Location = new System.Drawing.Point(9, 170);
            this.RevBouncerBox1.Name = "RevBouncerBox1";
            this.RevBouncerBox1.Size = new System.Drawing.Size(86, 18);
            this.RevBouncerBox1.TabIndex = 10;
            this.RevBouncerBox1.Text = "Rev Bouncer";
            this.RevBouncerBox1.UseVisualStyleBackColor = true;
            this.RevBouncerBox1.Click += new System.EventHandler(this.RevBouncerBox1_Click);
            // 
            // RPMDroptBox
            // 
            this.RPMDroptBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RPMDroptBox.Font = new System.Drawing.Font("Arial", 8F);
            this.RPMDroptBox.ForeColor = System.Drawing.Color.Brown;
            this.RPMDroptBox.Location = new System.Drawing.Point(186, 171);
            this.RPMDroptBox.Name = "RPMDroptBox";
            this.RPMDroptBox.Size = new System.Drawing.Size(38, 20);
            this.RPMDroptBox.TabIndex = 11;
            this.RPMDroptBox.Text = "300";
            this.RPMDroptBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.RPMDroptBox.TextChanged += new System.EventHandler(this.RPMDroptBox_TextChanged);
            // 
            // RPMDelayBox
            // 
            this.RPMDelayBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RPMDelayBox.Font = new System.Drawing.Font("Arial", 8F);
            this.RPMDelayBox.ForeColor = System.Drawing.Color.Green;
            this.RPMDelayBox.Location = new System.Drawing.Point(186, 194);
            this.RPMDelayBox.Margin = new System.Windows.Forms.Padding(0);
            this.RPMDelayBox.Name = "RPMDelayBox";
            this.RPMDelayBox.Size = new System.Drawing.Size(38, 20);
            this.RPMDelayBox.TabIndex = 12;
            this.RPMDelayBox.Text = "10";
            this.RPMDelayBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.RPMDelayBox.TextChanged += new System.EventHandler(this.RPMDelayBox_TextChanged);
            // 
            // labelRPMDrop
            // 
            this.labelRPMDrop.AutoSize = true;
            this.labelRPMDrop.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRPMDrop.ForeColor = System.Drawing.Color.DarkBlue;
            this.labelRPMDrop.Location = new System.Drawing.Point(124, 173);
            this.labelRPMDrop.Name = "labelRPMDrop";
            this.labelRPMDrop.Size = new System.Drawing.Size(58, 14);
            this.labelRPMDrop.TabIndex = 7;
            this.labelRPMDrop.Text = "RPM Drop";
            // 
            // labelRPMDelay
            // 
            this.labelRPMDelay.AutoSize = true;
            this.labelRPMDelay.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRPMDelay.ForeColor = System.Drawing.Color.DarkBlue;
            this.labelRPMDelay.Location = new System.Drawing.Point(124, 196);
            this.labelRPMDelay.Name = "labelRPMDelay";
            this.labelRPMDelay.Size = new System.Drawing.Size(59, 14);
            this.labelRPMDelay.TabIndex = 8;
            this.labelRPMDelay.Text = "Max Delay";
            // 
            // DTDBox1
            // 
            this.DTDBox1.AutoSize = true;
            this.DTDBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DTDBox1.Font = new System.Drawing.Font("Arial", 7.5F);
            this.DTDBox1.ForeColor = System.Drawing.Color.ForestGreen;
            this.DTDBox1.Location = new System.Drawing.Point(9, 88);
            this.DTDBox1.Name = "DTDBox1";
            this.DTDBox1.Size = new System.Drawing.Size(88, 17);
            this.DTDBox1.TabIndex = 5;
            this.DTDBox1.Text = "DTD D1 V 0.6";
            this.DTDBox1.UseVisualStyleBackColor = true;
            this.DTDBox1.Click += new System.EventHandler(this.DTDBox1_Click);
            // 
            // FrontWheelcomboBox1
            // 
            this.FrontWheelcomboBox1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.FrontWheelcomboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FrontWheelcomboBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.FrontWheelcomboBox1.Font = new System.Drawing.Font("Arial", 7F);
            this.FrontWheelcomboBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.FrontWheelcomboBox1.Location = new System.Drawing.Point(147, 282);
            this.FrontWheelcomboBox1.Name = "FrontWheelcomboBox1";
            this.FrontWheelcomboBox1.Size = new System.Drawing.Size(78, 20);
            this.FrontWheelcomboBox1.TabIndex = 15;
            this.FrontWheelcomboBox1.DropDownClosed += new System.EventHandler(this.FrontWheelcomboBox1_DropDownClosed);
            // 
            // RearWheelcomboBox1
            // 
            this.RearWheelcomboBox1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.RearWheelcomboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RearWheelcomboBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RearWheelcomboBox1.Font = new System.Drawing.Font("Arial", 7F);
            this.RearWheelcomboBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.RearWheelcomboBox1.Location = new System.Drawing.Point(147, 308);
            this.RearWheelcomboBox1.Name = "RearWheelcomboBox1";
            this.RearWheelcomboBox1.Size = new System.Drawing.Size(78, 20);
            this.RearWheelcomboBox1.TabIndex = 16;
            this.RearWheelcomboBox1.DropDownClosed += new System.EventHandler(this.RearWheelcomboBox1_DropDownClosed);
            // 
            // WheelShopcheckBox1
            // 
            this.WheelShopcheckBox1.AutoSize = true;
            this.WheelShopcheckBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.WheelShopcheckBox1.Font = new System.Drawing.Font("Arial", 8F);
            this.WheelShopcheckBox1.ForeColor = System.Drawing.Color.ForestGreen;
            this.WheelShopcheckBox1.Location = new System.Drawing.Point(9, 261);
            this.WheelShopcheckBox1.Name = "WheelShopcheckBox1";
            this.WheelShopcheckBox1.Size = new System.Drawing.Size(81, 18);
            this.WheelShopcheckBox1.TabIndex = 13;
            this.WheelShopcheckBox1.Text = "Wheel Shop";
            this.WheelShopcheckBox1.UseVisualStyleBackColor = true;
            this.WheelShopcheckBox1.Click += new System.EventHandler(this.WheelShopcheckBox1_CheckedChanged);
            // 
            // FrontTrainlabel1
            // 
            this.FrontTrainlabel1.AutoSize = true;
            this.FrontTrainlabel1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FrontTrainlabel1.ForeColor = System.Drawing.Color.Black;
            this.FrontTrainlabel1.Location = new System.Drawing.Point(106, 284);
            this.FrontTrainlabel1.Name = "FrontTrainlabel1";
            this.FrontTrainlabel1.Size = new System.Drawing.Size(33, 14);
            this.FrontTrainlabel1.TabIndex = 19;
            this.FrontTrainlabel1.Text = "Front";
            // 
            // RearTrainlabel1
            // 
            this.RearTrainlabel1.AutoSize = true;
            this.RearTrainlabel1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RearTrainlabel1.ForeColor = System.Drawing.Color.Black;
            this.RearTrainlabel1.Location = new System.Drawing.Point(106, 310);
            this.RearTrainlabel1.Name = "RearTrainlabel1";
            this.RearTrainlabel1.Size = new System.Drawing.Size(31, 14);
            this.RearTrainlabel1.TabIndex = 20;
            this.RearTrainlabel1.Text = "Rear";
            // 
            // separator4
            // 
            this.separator4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.separator4.Location = new System.Drawing.Point(6, 422);
            this.separator4.Name = "separator4";
            this.separator4.Size = new System.Drawing.Size(216, 1);
            this.separator4.TabIndex = 22;
            this.separator4.Text = "separator";
            // 
            // separator3
            // 
            this.separator3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.separator3.Location = new System.Drawing.Point(6, 252);
            this.separator3.Name = "separator3";
            this.separator3.Size = new System.Drawing.Size(216, 1);
            this.separator3.TabIndex = 23;
            this.separator3.Text = "separator";
            // 
            // separator2
            // 
            this.separator2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.separator2.Location = new System.Drawing.Point(6, 159);
            this.separator2.Name = "separator2";
            this.separator2.Size = new System.Drawing.Size(216, 1);
            this.separator2.TabIndex = 24;
            this.separator2.Text = "separator";
            // 
            // TireWarmertrackBar1
            // 
            this.TireWarmertrackBar1.AutoSize = false;
            this.TireWarmertrackBar1.Cursor = System.Windows.Forms.Cursors.Default;
            this.TireWarmertrackBar1.Location = new System.Drawing.Point(109, 48);
            this.TireWarmertrackBar1.Maximum = 20;
            this.TireWarmertrackBar1.Name = "TireWarmertrackBar1";
            this.TireWarmertrackBar1.Size = new System.Drawing.Size(104, 18);
            this.TireWarmertrackBar1.TabIndex = 3;
            this.TireWarmertrackBar1.TickFrequency = 5;
            this.TireWarmertrackBar1.TickStyle = System.Windows.Forms.TickStyle.None;
            this.TireWarmertrackBar1.Scroll += new System.EventHandler(this.TireWarmertrackBar1_Scroll);
            // 
            // TyreWarmerTemplabel1
            // 
            this.TyreWarmerTemplabel1.AutoSize = true;
            this.TyreWarmerTemplabel1.Font = new System.Drawing.Font("Arial", 6F);
            this.TyreWarmerTemplabel1.ForeColor = System.Drawing.Color.Black;
            this.TyreWarmerTemplabel1.Location = new System.Drawing.Point(105, 41);
            this.TyreWarmerTemplabel1.Name = "TyreWarmerTemplabel1";
            this.TyreWarmerTemplabel1.Size = new System.Drawing.Size(117, 10);
            this.TyreWarmerTemplabel1.TabIndex = 28;
            this.TyreWarmerTemplabel1.Text = "OFF - - - - - - - - - - - - - -  +20°C";
            // 
            // TyreWarmercheckBox1
            // 
            this.TyreWarmercheckBox1.AutoSize = true;
            this.TyreWarmercheckBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.TyreWarmercheckBox1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TyreWarmercheckBox1.ForeColor = System.Drawing.Color.ForestGreen;
            this.TyreWarmercheckBox1.Location = new System.Drawing.Point(9, 43);
            this.TyreWarmercheckBox1.Name = "TyreWarmercheckBox1";
            this.TyreWarmercheckBox1.Size = new System.Drawing.Size(92, 18);
            this.TyreWarmercheckBox1.TabIndex = 2;
            this.TyreWarmercheckBox1.Text = "Tyre Warmers";
            this.TyreWarmercheckBox1.UseVisualStyleBackColor = true;
            this.TyreWarmercheckBox1.Click += new System.EventHandler(this.TyreWarmercheckBox1_CheckedChanged);
            // 
            // SmokeMaximizerCheckBox1
            // 
            this.SmokeMaximizerCheckBox1.AutoSize = true;
            this.SmokeMaximizerCheckBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SmokeMaximizerCheckBox1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SmokeMaximizerCheckBox1.ForeColor = System.Drawing.Color.ForestGreen;
            this.SmokeMaximizerCheckBox1.Location = new System.Drawing.Point(9, 65);
            this.SmokeMaximizerCheckBox1.Name = "SmokeMaximizerCheckBox1";
            this.SmokeMaximizerCheckBox1.Size = new System.Drawing.Size(106, 18);
            this.SmokeMaximizerCheckBox1.TabIndex = 4;
            this.SmokeMaximizerCheckBox1.Text = "Smoke Maximizer";
            this.SmokeMaximizerCheckBox1.UseVisualStyleBackColor = true;
            this.SmokeMaximizerCheckBox1.Click += new System.EventHandler(this.SmokeMaximizerCheckBox1_CheckedChanged);
            // 
            // SpeedometercheckBox1
            // 
            this.SpeedometercheckBox1.AutoSize = true;
            this.SpeedometercheckBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SpeedometercheckBox1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SpeedometercheckBox1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.SpeedometercheckBox1.Location = new System.Drawing.Point(9, 109);
            this.SpeedometercheckBox1.Name = "SpeedometercheckBox1";
            this.SpeedometercheckBox1.Size = new System.Drawing.Size(111, 18);
            this.SpeedometercheckBox1.TabIndex = 6;
            this.SpeedometercheckBox1.Text = "Speedometer Limit";
            this.SpeedometercheckBox1.UseVisualStyleBackColor = true;
            this.SpeedometercheckBox1.Click += new System.EventHandler(this.SpeedometercheckBox1_CheckedChanged);
            // 
            // SpeedometertextBox1
            // 
            this.SpeedometertextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SpeedometertextBox1.Font = new System.Drawing.Font("Arial", 8F);
            this.SpeedometertextBox1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.SpeedometertextBox1.Location = new System.Drawing.Point(186, 109);
            this.SpeedometertextBox1.Name = "SpeedometertextBox1";
            this.SpeedometertextBox1.Size = new System.Drawing.Size(38, 20);
            this.SpeedometertextBox1.TabIndex = 7;
            this.SpeedometertextBox1.Text = "200";
            this.SpeedometertextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.SpeedometertextBox1.TextChanged += new System.EventHandler(this.SpeedometertextBox1_TextChanged);
            // 
            // TorquetextBox1
            // 
            this.TorquetextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TorquetextBox1.Font = new System.Drawing.Font("Arial", 8F);
            this.TorquetextBox1.Location = new System.Drawing.Point(179, 246);
            this.TorquetextBox1.Name = "TorquetextBox1";
            this.TorquetextBox1.Size = new System.Drawing.Size(42, 20);
            this.TorquetextBox1.TabIndex = 45;
            this.TorquetextBox1.Text = "1.6";
            this.TorquetextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TorquetextBox1.LostFocus += new System.EventHandler(this.TorquetextBox1_LostFocus);
            this.TorquetextBox1.Validated += new System.EventHandler(this.TorquetextBox1_LostFocus);
            // 
            // TorquecheckBox1
            // 
            this.TorquecheckBox1.AutoSize = true;
            this.TorquecheckBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.TorquecheckBox1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TorquecheckBox1.ForeColor = System.Drawing.Color.Firebrick;
            this.TorquecheckBox1.Location = new System.Drawing.Point(5, 246);
            this.TorquecheckBox1.Name = "TorquecheckBox1";
            this.TorquecheckBox1.Size = new System.Drawing.Size(88, 18);
            this.TorquecheckBox1.TabIndex = 44;
            this.TorquecheckBox1.Text = "Torque (high)";
            this.TorquecheckBox1.UseVisualStyleBackColor = true;
            this.TorquecheckBox1.Click += new System.EventHandler(this.TorquecheckBox1_CheckedChanged);
            // 
            // CylinderstextBox1
            // 
            this.CylinderstextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CylinderstextBox1.Font = new System.Drawing.Font("Arial", 8F);
            this.CylinderstextBox1.Location = new System.Drawing.Point(179, 71);
            this.CylinderstextBox1.Name = "CylinderstextBox1";
            this.CylinderstextBox1.Size = new System.Drawing.Size(42, 20);
            this.CylinderstextBox1.TabIndex = 30;
            this.CylinderstextBox1.Text = "4";
            this.CylinderstextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.CylinderstextBox1.Leave += new System.EventHandler(this.CylinderstextBox1_LostFocus);
            this.CylinderstextBox1.LostFocus += new System.EventHandler(this.CylinderstextBox1_LostFocus);
            // 
            // TurboPressureUnitlabel
            // 
            this.TurboPressureUnitlabel.BackColor = System.Drawing.SystemColors.Window;
            this.TurboPressureUnitlabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TurboPressureUnitlabel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.TurboPressureUnitlabel.Font = new System.Drawing.Font("Arial", 8F);
            this.TurboPressureUnitlabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TurboPressureUnitlabel.Location = new System.Drawing.Point(195, 96);
            this.TurboPressureUnitlabel.Margin = new System.Windows.Forms.Padding(3);
            this.TurboPressureUnitlabel.Name = "TurboPressureUnitlabel";
            this.TurboPressureUnitlabel.Size = new System.Drawing.Size(26, 20);
            this.TurboPressureUnitlabel.TabIndex = 14;
            this.TurboPressureUnitlabel.Text = "Bar";
            this.TurboPressureUnitlabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TurboOverriderBox1
            // 
            this.TurboOverriderBox1.AutoSize = true;
            this.TurboOverriderBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.TurboOverriderBox1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TurboOverriderBox1.ForeColor = System.Drawing.Color.Firebrick;
            this.TurboOverriderBox1.Location = new System.Drawing.Point(5, 97);
            this.TurboOverriderBox1.Name = "TurboOverriderBox1";
            this.TurboOverriderBox1.Size = new System.Drawing.Size(96, 18);
            this.TurboOverriderBox1.TabIndex = 31;
            this.TurboOverriderBox1.Text = "Turbo Override";
            this.TurboOverriderBox1.UseVisualStyleBackColor = true;
            this.TurboOverriderBox1.Click += new System.EventHandler(this.TurboOverriderBox1_Click);
            // 
            // DisplacementcheckBox1
            // 
            this.DisplacementcheckBox1.AutoSize = true;
            this.DisplacementcheckBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DisplacementcheckBox1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DisplacementcheckBox1.ForeColor = System.Drawing.Color.Firebrick;
            this.DisplacementcheckBox1.Location = new System.Drawing.Point(5, 21);
            this.DisplacementcheckBox1.Name = "DisplacementcheckBox1";
            this.DisplacementcheckBox1.Size = new System.Drawing.Size(87, 18);
            this.DisplacementcheckBox1.TabIndex = 25;
            this.DisplacementcheckBox1.Text = "Displacement";
            this.DisplacementcheckBox1.UseVisualStyleBackColor = true;
            this.DisplacementcheckBox1.Click += new System.EventHandler(this.DisplacementcheckBox1_CheckedChanged);
            // 
            // CylinderscheckBox1
            // 
            this.CylinderscheckBox1.AutoSize = true;
            this.CylinderscheckBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CylinderscheckBox1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CylinderscheckBox1.ForeColor = System.Drawing.Color.Firebrick;
            this.CylinderscheckBox1.Location = new System.Drawing.Point(5, 71);
            this.CylinderscheckBox1.Name = "CylinderscheckBox1";
            this.CylinderscheckBox1.Size = new System.Drawing.Size(74, 18);
            this.CylinderscheckBox1.TabIndex = 29;
            this.CylinderscheckBox1.Text = "# Cylinder ";
            this.CylinderscheckBox1.UseVisualStyleBackColor = true;
            this.CylinderscheckBox1.Click += new System.EventHandler(this.CylinderscheckBox1_CheckedChanged);
            // 
            // TurboPressureBox1
            // 
            this.TurboPressureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TurboPressureBox1.Font = new System.Drawing.Font("Arial", 8F);
            this.TurboPressureBox1.Location = new System.Drawing.Point(165, 96);
            this.TurboPressureBox1.Name = "TurboPressureBox1";
            this.TurboPressureBox1.Size = new System.Drawing.Size(31, 20);
            this.TurboPressureBox1.TabIndex = 33;
            this.TurboPressureBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TurboPressureBox1.TextChanged += new System.EventHandler(this.TurboPressureBox1_TextChanged);
            // 
            // TurboStatelabel1
            // 
            this.TurboStatelabel1.BackColor = System.Drawing.SystemColors.Window;
            this.TurboStatelabel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TurboStatelabel1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.TurboStatelabel1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TurboStatelabel1.ForeColor = System.Drawing.Color.Red;
            this.TurboStatelabel1.Location = new System.Drawing.Point(110, 96);
            this.TurboStatelabel1.Name = "TurboStatelabel1";
            this.TurboStatelabel1.Size = new System.Drawing.Size(56, 20);
            this.TurboStatelabel1.TabIndex = 32;
            this.TurboStatelabel1.Text = "TURBO";
            this.TurboStatelabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TurboStatelabel1.Click += new System.EventHandler(this.TurboStatelabel1_Click);
            // 
            // DisplacementtextBox1
            // 
            this.DisplacementtextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DisplacementtextBox1.Font = new System.Drawing.Font("Arial", 8F);
            this.DisplacementtextBox1.Location = new System.Drawing.Point(179, 21);
            this.DisplacementtextBox1.Name = "DisplacementtextBox1";
            this.DisplacementtextBox1.Size = new System.Drawing.Size(42, 20);
            this.DisplacementtextBox1.TabIndex = 26;
            this.DisplacementtextBox1.Text = "2000";
            this.DisplacementtextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.DisplacementtextBox1.LostFocus += new System.EventHandler(this.DisplacementtextBox1_LostFocus);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.EnginePostextBox1);
            this.panel1.Controls.Add(this.EnginePoscheckBox1);
            this.panel1.Controls.Add(this.Dynobutton1);
            this.panel1.Controls.Add(this.EngineWeighttextBox1);
            this.panel1.Controls.Add(this.EngineWeightcheckBox1);
            this.panel1.Controls.Add(this.GearBoxTypecomboBox1);
            this.panel1.Controls.Add(this.GearBoxTypecheckBox1);
            this.panel1.Controls.Add(this.LoadEngbutton2);
            this.panel1.Controls.Add(this.SaveEngbutton1);
            this.panel1.Controls.Add(this.TurboLagtextBox1);
            this.panel1.Controls.Add(this.TurboLagcheckBox1);
            this.panel1.Controls.Add(this.Torque2textBox1);
            this.panel1.Controls.Add(this.Torque2checkBox1);
            this.panel1.Controls.Add(this.DiffTypelabel1);
            this.panel1.Controls.Add(this.DifferentialcheckBox1);
            this.panel1.Controls.Add(this.GearstextBox1);
            this.panel1.Controls.Add(this.GearscheckBox2);
            this.panel1.Controls.Add(this.DriveTypelabel1);
            this.panel1.Controls.Add(this.DriveTypecheckBox2);
            this.panel1.Controls.Add(this.EngLayoutlabel1);
            this.panel1.Controls.Add(this.EngLayoutcheckBox1);
            this.panel1.Controls.Add(this.RevLimtextBox1);
            this.panel1.Controls.Add(this.RevLimcheckBox1);
            this.panel1.Controls.Add(this.PowertextBox1);
            this.panel1.Controls.Add(this.PowercheckBox1);
            this.panel1.Controls.Add(this.TurboOverriderBox1);
            this.panel1.Controls.Add(this.TorquetextBox1);
            this.panel1.Controls.Add(this.TurboPressureBox1);
            this.panel1.Controls.Add(this.TurboStatelabel1);
            this.panel1.Controls.Add(this.TorquecheckBox1);
            this.panel1.Controls.Add(this.CylinderscheckBox1);
            this.panel1.Controls.Add(this.CylinderstextBox1);
            this.panel1.Controls.Add(this.DisplacementtextBox1);
            this.panel1.Controls.Add(this.DisplacementcheckBox1);
            this.panel1.Controls.Add(this.TurboPressureUnitlabel);
            this.panel1.Location = new System.Drawing.Point(274, 42);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(234, 485);
            this.panel1.TabIndex = 41;
            // 
            // EnginePostextBox1
            // 
            this.EnginePostextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EnginePostextBox1.Font = new System.Drawing.Font("Arial", 8F);
            this.EnginePostextBox1.Location = new System.Drawing.Point(179, 346);
            this.EnginePostextBox1.Name = "EnginePostextBox1";
            this.EnginePostextBox1.Size = new System.Drawing.Size(42, 20);
            this.EnginePostextBox1.TabIndex = 62;
            this.EnginePostextBox1.Text = "1,2";
            this.EnginePostextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.EnginePostextBox1.Validated += new System.EventHandler(this.EnginePostextBox1_LostFocus);
            // 
            // EnginePoscheckBox1
            // 
            this.EnginePoscheckBox1.AutoSize = true;
            this.EnginePoscheckBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.EnginePoscheckBox1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EnginePoscheckBox1.ForeColor = System.Drawing.Color.Firebrick;
            this.EnginePoscheckBox1.Location = new System.Drawing.Point(5, 344);
            this.EnginePoscheckBox1.Name = "EnginePoscheckBox1";
            this.EnginePoscheckBox1.Size = new System.Drawing.Size(149, 18);
            this.EnginePoscheckBox1.TabIndex = 61;
            this.EnginePoscheckBox1.Text = "Engine position Z (meters)";
            this.EnginePoscheckBox1.UseVisualStyleBackColor = true;
            this.EnginePoscheckBox1.Click += new System.EventHandler(this.EnginePoscheckBox1_Click);
            // 
            // Dynobutton1
            // 
            this.Dynobutton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Dynobutton1.Font = new System.Drawing.Font("Arial", 7F);
            this.Dynobutton1.ForeColor = System.Drawing.Color.Black;
            this.Dynobutton1.Location = new System.Drawing.Point(171, 405);
            this.Dynobutton1.Name = "Dynobutton1";
            this.Dynobutton1.Size = new System.Drawing.Size(50, 23);
            this.Dynobutton1.TabIndex = 52;
            this.Dynobutton1.Text = "Dyno";
            this.Dynobutton1.UseVisualStyleBackColor = true;
            this.Dynobutton1.Click += new System.EventHandler(this.Dynobutton1_Click);
            // 
            // EngineWeighttextBox1
            // 
            this.EngineWeighttextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EngineWeighttextBox1.Font = new System.Drawing.Font("Arial", 8F);
            this.EngineWeighttextBox1.Location = new System.Drawing.Point(179, 371);
            this.EngineWeighttextBox1.Name = "EngineWeighttextBox1";
            this.EngineWeighttextBox1.Size = new System.Drawing.Size(42, 20);
            this.EngineWeighttextBox1.TabIndex = 60;
            this.EngineWeighttextBox1.Text = "20,0";
            this.EngineWeighttextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.EngineWeighttextBox1.Visible = false;
            this.EngineWeighttextBox1.Validated += new System.EventHandler(this.EngineWeighttextBox1_LostFocus);
            // 
            // EngineWeightcheckBox1
            // 
            this.EngineWeightcheckBox1.AutoSize = true;
            this.EngineWeightcheckBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.EngineWeightcheckBox1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EngineWeightcheckBox1.ForeColor = System.Drawing.Color.Firebrick;
            this.EngineWeightcheckBox1.Location = new System.Drawing.Point(5, 369);
            this.EngineWeightcheckBox1.Name = "EngineWeightcheckBox1";
            this.EngineWeightcheckBox1.Size = new System.Drawing.Size(123, 18);
            this.EngineWeightcheckBox1.TabIndex = 59;
            this.EngineWeightcheckBox1.Text = "Engine Weight (g/cc)";
            this.EngineWeightcheckBox1.UseVisualStyleBackColor = true;
            this.EngineWeightcheckBox1.Visible = false;
            this.EngineWeightcheckBox1.Click += new System.EventHandler(this.EngineWeightcheckBox1_Click);
            // 
            // GearBoxTypecomboBox1
            // 
            this.GearBoxTypecomboBox1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.GearBoxTypecomboBox1.DisplayMember = "1";
            this.GearBoxTypecomboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GearBoxTypecomboBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.GearBoxTypecomboBox1.Font = new System.Drawing.Font("Arial", 7F);
            this.GearBoxTypecomboBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.GearBoxTypecomboBox1.Items.AddRange(new object[] {
            "H-pattern",
            "Motorbike",
            "Sequential",
            "Ignition cut Seq.",
            "Paddle shift"});
            this.GearBoxTypecomboBox1.Location = new System.Drawing.Point(131, 171);
            this.GearBoxTypecomboBox1.Name = "GearBoxTypecomboBox1";
            this.GearBoxTypecomboBox1.Size = new System.Drawing.Size(90, 20);
            this.GearBoxTypecomboBox1.TabIndex = 39;
            this.GearBoxTypecomboBox1.SelectedIndexChanged += new System.EventHandler(this.GearBoxTypecomboBox1_SelectedIndexChanged);
            // 
            // GearBoxTypecheckBox1
            // 
            this.GearBoxTypecheckBox1.AutoSize = true;
            this.GearBoxTypecheckBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.GearBoxTypecheckBox1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GearBoxTypecheckBox1.ForeColor = System.Drawing.Color.Firebrick;
            this.GearBoxTypecheckBox1.Location = new System.Drawing.Point(5, 171);
            this.GearBoxTypecheckBox1.Name = "GearBoxTypecheckBox1";
            this.GearBoxTypecheckBox1.Size = new System.Drawing.Size(92, 18);
            this.GearBoxTypecheckBox1.TabIndex = 38;
            this.GearBoxTypecheckBox1.Text = "Gearbox Type";
            this.GearBoxTypecheckBox1.UseVisualStyleBackColor = true;
            this.GearBoxTypecheckBox1.CheckedChanged += new System.EventHandler(this.GearBoxTypecheckBox1_CheckedChanged);
            // 
            // LoadEngbutton2
            // 
            this.LoadEngbutton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LoadEngbutton2.Font = new System.Drawing.Font("Arial", 7.25F);
            this.LoadEngbutton2.ForeColor = System.Drawing.Color.DarkRed;
            this.LoadEngbutton2.Location = new System.Drawing.Point(5, 446);
            this.LoadEngbutton2.Name = "LoadEngbutton2";
            this.LoadEngbutton2.Size = new System.Drawing.Size(86, 22);
            this.LoadEngbutton2.TabIndex = 53;
            this.LoadEngbutton2.Text = "Load Settings";
            this.LoadEngbutton2.UseVisualStyleBackColor = true;
            this.LoadEngbutton2.Click += new System.EventHandler(this.LoadEngbutton2_Click);
            // 
            // SaveEngbutton1
            // 
            this.SaveEngbutton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SaveEngbutton1.Font = new System.Drawing.Font("Arial", 7.25F);
            this.SaveEngbutton1.ForeColor = System.Drawing.Color.DarkRed;
            this.SaveEngbutton1.Location = new System.Drawing.Point(135, 446);
            this.SaveEngbutton1.Name = "SaveEngbutton1";
            this.SaveEngbutton1.Size = new System.Drawing.Size(86, 22);
            this.SaveEngbutton1.TabIndex = 54;
            this.SaveEngbutton1.Text = "Save Settings";
            this.SaveEngbutton1.UseVisualStyleBackColor = true;
            this.SaveEngbutton1.Click += new System.EventHandler(this.SaveEngbutton1_Click);
            // 
            // TurboLagtextBox1
            // 
            this.TurboLagtextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TurboLagtextBox1.Font = new System.Drawing.Font("Arial", 8F);
            this.TurboLagtextBox1.Location = new System.Drawing.Point(179, 321);
            this.TurboLagtextBox1.Name = "TurboLagtextBox1";
            this.TurboLagtextBox1.Size = new System.Drawing.Size(42, 20);
            this.TurboLagtextBox1.TabIndex = 51;
            this.TurboLagtextBox1.Text = "0.4";
            this.TurboLagtextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TurboLagtextBox1.Validated += new System.EventHandler(this.TurboLagtextBox1_LostFocus);
            // 
            // TurboLagcheckBox1
            // 
            this.TurboLagcheckBox1.AutoSize = true;
            this.TurboLagcheckBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.TurboLagcheckBox1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TurboLagcheckBox1.ForeColor = System.Drawing.Color.Firebrick;
            this.TurboLagcheckBox1.Location = new System.Drawing.Point(5, 319);
            this.TurboLagcheckBox1.Name = "TurboLagcheckBox1";
            this.TurboLagcheckBox1.Size = new System.Drawing.Size(72, 18);
            this.TurboLagcheckBox1.TabIndex = 50;
            this.TurboLagcheckBox1.Text = "Turbo Lag";
            this.TurboLagcheckBox1.UseVisualStyleBackColor = true;
            this.TurboLagcheckBox1.Click += new System.EventHandler(this.TurboLagcheckBox1_Click);
            // 
            // Torque2textBox1
            // 
            this.Torque2textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Torque2textBox1.Font = new System.Drawing.Font("Arial", 8F);
            this.Torque2textBox1.Location = new System.Drawing.Point(179, 271);
            this.Torque2textBox1.Name = "Torque2textBox1";
            this.Torque2textBox1.Size = new System.Drawing.Size(42, 20);
            this.Torque2textBox1.TabIndex = 47;
            this.Torque2textBox1.Text = "1.2";
            this.Torque2textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Torque2textBox1.Validated += new System.EventHandler(this.Torque2textBox1_LostFocus);
            // 
            // Torque2checkBox1
            // 
            this.Torque2checkBox1.AutoSize = true;
            this.Torque2checkBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Torque2checkBox1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Torque2checkBox1.ForeColor = System.Drawing.Color.Firebrick;
            this.Torque2checkBox1.Location = new System.Drawing.Point(5, 271);
            this.Torque2checkBox1.Name = "Torque2checkBox1";
            this.Torque2checkBox1.Size = new System.Drawing.Size(86, 18);
            this.Torque2checkBox1.TabIndex = 46;
            this.Torque2checkBox1.Text = "Torque (low)";
            this.Torque2checkBox1.UseVisualStyleBackColor = true;
            this.Torque2checkBox1.Click += new System.EventHandler(this.Torque2checkBox1_CheckedChanged);
            // 
            // DiffTypelabel1
            // 
            this.DiffTypelabel1.BackColor = System.Drawing.SystemColors.Window;
            this.DiffTypelabel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DiffTypelabel1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DiffTypelabel1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DiffTypelabel1.ForeColor = System.Drawing.Color.Red;
            this.DiffTypelabel1.Location = new System.Drawing.Point(175, 146);
            this.DiffTypelabel1.Name = "DiffTypelabel1";
            this.DiffTypelabel1.Size = new System.Drawing.Size(46, 20);
            this.DiffTypelabel1.TabIndex = 37;
            this.DiffTypelabel1.Text = "VISC.";
            this.DiffTypelabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DiffTypelabel1.Click += new System.EventHandler(this.DiffTypelabel1_Click);
            // 
            // DifferentialcheckBox1
            // 
            this.DifferentialcheckBox1.AutoSize = true;
            this.DifferentialcheckBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DifferentialcheckBox1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DifferentialcheckBox1.ForeColor = System.Drawing.Color.Firebrick;
            this.DifferentialcheckBox1.Location = new System.Drawing.Point(5, 147);
            this.DifferentialcheckBox1.Name = "DifferentialcheckBox1";
            this.DifferentialcheckBox1.Size = new System.Drawing.Size(75, 18);
            this.DifferentialcheckBox1.TabIndex = 36;
            this.DifferentialcheckBox1.Text = "Differential";
            this.DifferentialcheckBox1.UseVisualStyleBackColor = true;
            this.DifferentialcheckBox1.Click += new System.EventHandler(this.DifferentialcheckBox1_Click);
            // 
            // GearstextBox1
            // 
            this.GearstextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GearstextBox1.Font = new System.Drawing.Font("Arial", 8F);
            this.GearstextBox1.Location = new System.Drawing.Point(179, 196);
            this.GearstextBox1.Name = "GearstextBox1";
            this.GearstextBox1.Size = new System.Drawing.Size(42, 20);
            this.GearstextBox1.TabIndex = 41;
            this.GearstextBox1.Text = "6";
            this.GearstextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.GearstextBox1.Validated += new System.EventHandler(this.GearstextBox1_LostFocus);
            // 
            // GearscheckBox2
            // 
            this.GearscheckBox2.AutoSize = true;
            this.GearscheckBox2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.GearscheckBox2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GearscheckBox2.ForeColor = System.Drawing.Color.Firebrick;
            this.GearscheckBox2.Location = new System.Drawing.Point(5, 196);
            this.GearscheckBox2.Name = "GearscheckBox2";
            this.GearscheckBox2.Size = new System.Drawing.Size(53, 18);
            this.GearscheckBox2.TabIndex = 40;
            this.GearscheckBox2.Text = "Gears";
            this.GearscheckBox2.UseVisualStyleBackColor = true;
            this.GearscheckBox2.Click += new System.EventHandler(this.GearscheckBox2_CheckedChanged);
            // 
            // DriveTypelabel1
            // 
            this.DriveTypelabel1.BackColor = System.Drawing.SystemColors.Window;
            this.DriveTypelabel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DriveTypelabel1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DriveTypelabel1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DriveTypelabel1.ForeColor = System.Drawing.Color.Red;
            this.DriveTypelabel1.Location = new System.Drawing.Point(175, 121);
            this.DriveTypelabel1.Name = "DriveTypelabel1";
            this.DriveTypelabel1.Size = new System.Drawing.Size(46, 20);
            this.DriveTypelabel1.TabIndex = 35;
            this.DriveTypelabel1.Text = "RWD";
            this.DriveTypelabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DriveTypelabel1.Click += new System.EventHandler(this.DriveTypelabel1_Click);
            // 
            // DriveTypecheckBox2
            // 
            this.DriveTypecheckBox2.AutoSize = true;
            this.DriveTypecheckBox2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DriveTypecheckBox2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DriveTypecheckBox2.ForeColor = System.Drawing.Color.Firebrick;
            this.DriveTypecheckBox2.Location = new System.Drawing.Point(5, 122);
            this.DriveTypecheckBox2.Name = "DriveTypecheckBox2";
            this.DriveTypecheckBox2.Size = new System.Drawing.Size(75, 18);
            this.DriveTypecheckBox2.TabIndex = 34;
            this.DriveTypecheckBox2.Text = "Drive Type";
            this.DriveTypecheckBox2.UseVisualStyleBackColor = true;
            this.DriveTypecheckBox2.Click += new System.EventHandler(this.DriveTypecheckBox2_CheckedChanged);
            // 
            // EngLayoutlabel1
            // 
            this.EngLayoutlabel1.BackColor = System.Drawing.SystemColors.Window;
            this.EngLayoutlabel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EngLayoutlabel1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.EngLayoutlabel1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EngLayoutlabel1.ForeColor = System.Drawing.Color.Red;
            this.EngLayoutlabel1.Location = new System.Drawing.Point(175, 46);
            this.EngLayoutlabel1.Name = "EngLayoutlabel1";
            this.EngLayoutlabel1.Size = new System.Drawing.Size(46, 20);
            this.EngLayoutlabel1.TabIndex = 28;
            this.EngLayoutlabel1.Text = "INLINE";
            this.EngLayoutlabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.EngLayoutlabel1.Click += new System.EventHandler(this.EngLayoutlabel1_Click);
            // 
            // EngLayoutcheckBox1
            // 
            this.EngLayoutcheckBox1.AutoSize = true;
            this.EngLayoutcheckBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.EngLayoutcheckBox1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EngLayoutcheckBox1.ForeColor = System.Drawing.Color.Firebrick;
            this.EngLayoutcheckBox1.Location = new System.Drawing.Point(5, 47);
            this.EngLayoutcheckBox1.Name = "EngLayoutcheckBox1";
            this.EngLayoutcheckBox1.Size = new System.Drawing.Size(91, 18);
            this.EngLayoutcheckBox1.TabIndex = 27;
            this.EngLayoutcheckBox1.Text = "Engine Layout";
            this.EngLayoutcheckBox1.UseVisualStyleBackColor = true;
            this.EngLayoutcheckBox1.Click += new System.EventHandler(this.EngLayoutcheckBox1_CheckedChanged);
            // 
            // RevLimtextBox1
            // 
            this.RevLimtextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RevLimtextBox1.Font = new System.Drawing.Font("Arial", 8F);
            this.RevLimtextBox1.Location = new System.Drawing.Point(179, 221);
            this.RevLimtextBox1.Name = "RevLimtextBox1";
            this.RevLimtextBox1.Size = new System.Drawing.Size(42, 20);
            this.RevLimtextBox1.TabIndex = 43;
            this.RevLimtextBox1.Text = "783";
            this.RevLimtextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.RevLimtextBox1.Validated += new System.EventHandler(this.RevLimtextBox1_LostFocus);
            // 
            // RevLimcheckBox1
            // 
            this.RevLimcheckBox1.AutoSize = true;
            this.RevLimcheckBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RevLimcheckBox1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RevLimcheckBox1.ForeColor = System.Drawing.Color.Firebrick;
            this.RevLimcheckBox1.Location = new System.Drawing.Point(5, 221);
            this.RevLimcheckBox1.Name = "RevLimcheckBox1";
            this.RevLimcheckBox1.Size = new System.Drawing.Size(66, 18);
            this.RevLimcheckBox1.TabIndex = 42;
            this.RevLimcheckBox1.Text = "Rev Limit";
            this.RevLimcheckBox1.UseVisualStyleBackColor = true;
            this.RevLimcheckBox1.Click += new System.EventHandler(this.RevLimcheckBox1_CheckedChanged);
            // 
            // PowertextBox1
            // 
            this.PowertextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PowertextBox1.Font = new System.Drawing.Font("Arial", 8F);
            this.PowertextBox1.Location = new System.Drawing.Point(179, 296);
            this.PowertextBox1.Name = "PowertextBox1";
            this.PowertextBox1.Size = new System.Drawing.Size(42, 20);
            this.PowertextBox1.TabIndex = 49;
            this.PowertextBox1.Text = "1.0";
            this.PowertextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.PowertextBox1.Validated += new System.EventHandler(this.PowertextBox1_LostFocus);
            // 
            // PowercheckBox1
            // 
            this.PowercheckBox1.AutoSize = true;
            this.PowercheckBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PowercheckBox1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PowercheckBox1.ForeColor = System.Drawing.Color.Firebrick;
            this.PowercheckBox1.Location = new System.Drawing.Point(5, 296);
            this.PowercheckBox1.Name = "PowercheckBox1";
            this.PowercheckBox1.Size = new System.Drawing.Size(123, 18);
            this.PowercheckBox1.TabIndex = 48;
            this.PowercheckBox1.Text = "Power (per cylinder)";
            this.PowercheckBox1.UseVisualStyleBackColor = true;
            this.PowercheckBox1.Click += new System.EventHandler(this.PowercheckBox1_CheckedChanged);
            // 
            // Aboutbutton1
            // 
            this.Aboutbutton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Aboutbutton1.Font = new System.Drawing.Font("Arial", 7F);
            this.Aboutbutton1.ForeColor = System.Drawing.Color.DarkRed;
            this.Aboutbutton1.Location = new System.Drawing.Point(5, 21); 
            this.Aboutbutton1.Name = "Aboutbutton1";
            this.Aboutbutton1.Size = new System.Drawing.Size(75, 23);
            this.Aboutbutton1.TabIndex = 55;
            this.Aboutbutton1.Text = "About";
            this.Aboutbutton1.UseVisualStyleBackColor = true;
            this.Aboutbutton1.Click += new System.EventHandler(this.Aboutbutton1_Click);
            // 
            // LaunchLimiterlabel1
            // 
            this.LaunchLimiterlabel1.AutoSize = true;
            this.LaunchLimiterlabel1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LaunchLimiterlabel1.ForeColor = System.Drawing.Color.DarkBlue;
            this.LaunchLimiterlabel1.Location = new System.Drawing.Point(148, 226);
            this.LaunchLimiterlabel1.Name = "LaunchLimiterlabel1";
            this.LaunchLimiterlabel1.Size = new System.Drawing.Size(31, 14);
            this.LaunchLimiterlabel1.TabIndex = 58;
            this.LaunchLimiterlabel1.Text = "RPM";
            // 
            // LaunchLimitertextBox1
            // 
            this.LaunchLimitertextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LaunchLimitertextBox1.Font = new System.Drawing.Font("Arial", 8F);
            this.LaunchLimitertextBox1.ForeColor = System.Drawing.Color.Brown;
            this.LaunchLimitertextBox1.Location = new System.Drawing.Point(185, 224);
            this.LaunchLimitertextBox1.Name = "LaunchLimitertextBox1";
            this.LaunchLimitertextBox1.Size = new System.Drawing.Size(38, 20);
            this.LaunchLimitertextBox1.TabIndex = 57;
            this.LaunchLimitertextBox1.Text = "300";
            this.LaunchLimitertextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.LaunchLimitertextBox1.TextChanged += new System.EventHandler(this.LaunchLimitertextBox1_TextChanged);
            // 
            // LaunchLimitercheckBox1
            // 
            this.LaunchLimitercheckBox1.AutoSize = true;
            this.LaunchLimitercheckBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LaunchLimitercheckBox1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LaunchLimitercheckBox1.ForeColor = System.Drawing.Color.DarkBlue;
            this.LaunchLimitercheckBox1.Location = new System.Drawing.Point(9, 224);
            this.LaunchLimitercheckBox1.Name = "LaunchLimitercheckBox1";
            this.LaunchLimitercheckBox1.Size = new System.Drawing.Size(93, 18);
            this.LaunchLimitercheckBox1.TabIndex = 56;
            this.LaunchLimitercheckBox1.Text = "Launch Limiter";
            this.LaunchLimitercheckBox1.UseVisualStyleBackColor = true;
            this.LaunchLimitercheckBox1.CheckedChanged += new System.EventHandler(this.LaunchLimitercheckBox1_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.CustomWS);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.cWB3);
            this.panel2.Controls.Add(this.cWB2);
            this.panel2.Controls.Add(this.cWB1);
            this.panel2.Controls.Add(this.cWF3);
            this.panel2.Controls.Add(this.cWF2);
            this.panel2.Controls.Add(this.cWF1);
            this.panel2.Controls.Add(this.WheelTrackRearlabel2);
            this.panel2.Controls.Add(this.WheelTrackRearGradslabel4);
            this.panel2.Controls.Add(this.LaunchLimiterlabel1);
            this.panel2.Controls.Add(this.WheelTrackReartrackBar1);
            this.panel2.Controls.Add(this.LaunchLimitertextBox1);
            this.panel2.Controls.Add(this.WheelTrackFrontlabel5);
            this.panel2.Controls.Add(this.LaunchLimitercheckBox1);
            this.panel2.Controls.Add(this.WheelTrackcheckBox1);
            this.panel2.Controls.Add(this.WheelTrackFrontGradslabel6);
            this.panel2.Controls.Add(this.WheelTrackFronttrackBar2);
            this.panel2.Controls.Add(this.CamberRearlabel2);
            this.panel2.Controls.Add(this.RearCamberGradslabel3);
            this.panel2.Controls.Add(this.CamberReartrackBar1);
            this.panel2.Controls.Add(this.FrontCamberlabel2);
            this.panel2.Controls.Add(this.CambercheckBox1);
            this.panel2.Controls.Add(this.FrontCamberGradslabel1);
            this.panel2.Controls.Add(this.CamberFronttrackBar1);
            this.panel2.Controls.Add(this.RimWidthlabel1);
            this.panel2.Controls.Add(this.RimWidthtrackBar1);
            this.panel2.Controls.Add(this.CarWeighttextBox1);
            this.panel2.Controls.Add(this.CarWeightcheckBox1);
            this.panel2.Controls.Add(this.RubberCompoundcomboBox1);
            this.panel2.Controls.Add(this.RubberCompoundcheckBox1);
            this.panel2.Controls.Add(this.SteerlockBox1);
            this.panel2.Controls.Add(this.SpeedometertextBox1);
            this.panel2.Controls.Add(this.FrontWheelcomboBox1);
            this.panel2.Controls.Add(this.RearWheelcomboBox1);
            this.panel2.Controls.Add(this.SpeedometercheckBox1);
            this.panel2.Controls.Add(this.DTDBox1);
            this.panel2.Controls.Add(this.SmokeMaximizerCheckBox1);
            this.panel2.Controls.Add(this.WheelShopcheckBox1);
            this.panel2.Controls.Add(this.TyreWarmercheckBox1);
            this.panel2.Controls.Add(this.labelRPMDelay);
            this.panel2.Controls.Add(this.FrontTrainlabel1);
            this.panel2.Controls.Add(this.TyreWarmerTemplabel1);
            this.panel2.Controls.Add(this.labelRPMDrop);
            this.panel2.Controls.Add(this.RearTrainlabel1);
            this.panel2.Controls.Add(this.TireWarmertrackBar1);
            this.panel2.Controls.Add(this.RPMDelayBox);
            this.panel2.Controls.Add(this.RevBouncerBox1);
            this.panel2.Controls.Add(this.separator4);
            this.panel2.Controls.Add(this.separator2);
            this.panel2.Controls.Add(this.RPMDroptBox);
            this.panel2.Controls.Add(this.separator3);
            this.panel2.Location = new System.Drawing.Point(17, 42);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(234, 570);
            this.panel2.TabIndex = 42;
            // 
            // CustomWS
            // 
            this.CustomWS.AutoSize = true;
            this.CustomWS.Enabled = false;
            this.CustomWS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CustomWS.Font = new System.Drawing.Font("Arial", 8F);
            this.CustomWS.ForeColor = System.Drawing.Color.ForestGreen;
            this.CustomWS.Location = new System.Drawing.Point(9, 337);
            this.CustomWS.Name = "CustomWS";
            this.CustomWS.Size = new System.Drawing.Size(59, 18);
            this.CustomWS.TabIndex = 73;
            this.CustomWS.Text = "Custom";
            this.CustomWS.UseVisualStyleBackColor = true;
            this.CustomWS.CheckedChanged += new System.EventHandler(this.CustomWS_CheckedChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(146, 363);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(10, 14);
            this.label6.TabIndex = 72;
            this.label6.Text = "/";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(146, 339);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(10, 14);
            this.label5.TabIndex = 71;
            this.label5.Text = "/";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(184, 364);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(15, 14);
            this.label4.TabIndex = 70;
            this.label4.Text = "R";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(184, 339);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(15, 14);
            this.label3.TabIndex = 69;
            this.label3.Text = "R";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(75, 339);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 14);
            this.label1.TabIndex = 67;
            this.label1.Text = "Front";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(75, 365);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 14);
            this.label2.TabIndex = 68;
            this.label2.Text = "Rear";
            // 
            // cWB3
            // 
            this.cWB3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cWB3.Enabled = false;
            this.cWB3.Font = new System.Drawing.Font("Arial", 8F);
            this.cWB3.Location = new System.Drawing.Point(200, 361);
            this.cWB3.Name = "cWB3";
            this.cWB3.Size = new System.Drawing.Size(25, 20);
            this.cWB3.TabIndex = 66;
            this.cWB3.Text = "15";
            this.cWB3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cWB3.TextChanged += new System.EventHandler(this.cWB3_TextChanged);
            // 
            // cWB2
            // 
            this.cWB2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cWB2.Enabled = false;
            this.cWB2.Font = new System.Drawing.Font("Arial", 8F);
            this.cWB2.Location = new System.Drawing.Point(156, 361);
            this.cWB2.Name = "cWB2";
            this.cWB2.Size = new System.Drawing.Size(26, 20);
            this.cWB2.TabIndex = 65;
            this.cWB2.Text = "40";
            this.cWB2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cWB2.TextChanged += new System.EventHandler(this.cWB2_TextChanged);
            // 
            // cWB1
            // 
            this.cWB1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cWB1.Enabled = false;
            this.cWB1.Font = new System.Drawing.Font("Arial", 8F);
            this.cWB1.Location = new System.Drawing.Point(112, 361);
            this.cWB1.Name = "cWB1";
            this.cWB1.Size = new System.Drawing.Size(33, 20);
            this.cWB1.TabIndex = 64;
            this.cWB1.Text = "240";
            this.cWB1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cWB1.TextChanged += new System.EventHandler(this.cWB1_TextChanged);
            // 
            // cWF3
            // 
            this.cWF3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cWF3.Enabled = false;
            this.cWF3.Font = new System.Drawing.Font("Arial", 8F);
            this.cWF3.Location = new System.Drawing.Point(200, 337);
            this.cWF3.Name = "cWF3";
            this.cWF3.Size = new System.Drawing.Size(25, 20);
            this.cWF3.TabIndex = 63;
            this.cWF3.Text = "15";
            this.cWF3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cWF3.TextChanged += new System.EventHandler(this.cWF3_TextChanged);
            // 
            // cWF2
            // 
            this.cWF2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cWF2.Enabled = false;
            this.cWF2.Font = new System.Drawing.Font("Arial", 8F);
            this.cWF2.Location = new System.Drawing.Point(156, 337);
            this.cWF2.Name = "cWF2";
            this.cWF2.Size = new System.Drawing.Size(26, 20);
            this.cWF2.TabIndex = 62;
            this.cWF2.Text = "40";
            this.cWF2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cWF2.TextChanged += new System.EventHandler(this.cWF2_TextChanged);
            // 
            // cWF1
            // 
            this.cWF1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cWF1.Enabled = false;
            this.cWF1.Font = new System.Drawing.Font("Arial", 8F);
            this.cWF1.Location = new System.Drawing.Point(112, 337);
            this.cWF1.Name = "cWF1";
            this.cWF1.Size = new System.Drawing.Size(33, 20);
            this.cWF1.TabIndex = 61;
            this.cWF1.Text = "240";
            this.cWF1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cWF1.TextChanged += new System.EventHandler(this.cWF1_TextChanged);
            // 
            // WheelTrackRearlabel2
            // 
            this.WheelTrackRearlabel2.AutoSize = true;
            this.WheelTrackRearlabel2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WheelTrackRearlabel2.ForeColor = System.Drawing.Color.Black;
            this.WheelTrackRearlabel2.Location = new System.Drawing.Point(6, 543);
            this.WheelTrackRearlabel2.Name = "WheelTrackRearlabel2";
            this.WheelTrackRearlabel2.Size = new System.Drawing.Size(31, 14);
            this.WheelTrackRearlabel2.TabIndex = 53;
            this.WheelTrackRearlabel2.Text = "Rear";
            // 
            // WheelTrackRearGradslabel4
            // 
            this.WheelTrackRearGradslabel4.AutoSize = true;
            this.WheelTrackRearGradslabel4.Font = new System.Drawing.Font("Arial", 6.5F);
            this.WheelTrackRearGradslabel4.ForeColor = System.Drawing.Color.Black;
            this.WheelTrackRearGradslabel4.Location = new System.Drawing.Point(47, 540);
            this.WheelTrackRearGradslabel4.Name = "WheelTrackRearGradslabel4";
            this.WheelTrackRearGradslabel4.Size = new System.Drawing.Size(172, 12);
            this.WheelTrackRearGradslabel4.TabIndex = 52;
            this.WheelTrackRearGradslabel4.Text = "-0.5m ------------------------------------- +0.5m";
            // 
            // WheelTrackReartrackBar1
            // 
            this.WheelTrackReartrackBar1.AutoSize = false;
            this.WheelTrackReartrackBar1.Cursor = System.Windows.Forms.Cursors.Default;
            this.WheelTrackReartrackBar1.Location = new System.Drawing.Point(47, 547);
            this.WheelTrackReartrackBar1.Maximum = 50;
            this.WheelTrackReartrackBar1.Minimum = -50;
            this.WheelTrackReartrackBar1.Name = "WheelTrackReartrackBar1";
            this.WheelTrackReartrackBar1.Size = new System.Drawing.Size(170, 18);
            this.WheelTrackReartrackBar1.TabIndex = 24;
            this.WheelTrackReartrackBar1.TickFrequency = 5;
            this.WheelTrackReartrackBar1.TickStyle = System.Windows.Forms.TickStyle.None;
            this.WheelTrackReartrackBar1.Value = 1;
            this.WheelTrackReartrackBar1.Scroll += new System.EventHandler(this.WheelTrackReartrackBar1_Scroll);
            // 
            // WheelTrackFrontlabel5
            // 
            this.WheelTrackFrontlabel5.AutoSize = true;
            this.WheelTrackFrontlabel5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WheelTrackFrontlabel5.ForeColor = System.Drawing.Color.Black;
            this.WheelTrackFrontlabel5.Location = new System.Drawing.Point(6, 522);
            this.WheelTrackFrontlabel5.Name = "WheelTrackFrontlabel5";
            this.WheelTrackFrontlabel5.Size = new System.Drawing.Size(33, 14);
            this.WheelTrackFrontlabel5.TabIndex = 50;
            this.WheelTrackFrontlabel5.Text = "Front";
            // 
            // WheelTrackcheckBox1
            // 
            this.WheelTrackcheckBox1.AutoSize = true;
            this.WheelTrackcheckBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.WheelTrackcheckBox1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WheelTrackcheckBox1.ForeColor = System.Drawing.Color.ForestGreen;
            this.WheelTrackcheckBox1.Location = new System.Drawing.Point(8, 499);
            this.WheelTrackcheckBox1.Name = "WheelTrackcheckBox1";
            this.WheelTrackcheckBox1.Size = new System.Drawing.Size(80, 18);
            this.WheelTrackcheckBox1.TabIndex = 22;
            this.WheelTrackcheckBox1.Text = "WheelTrack";
            this.WheelTrackcheckBox1.UseVisualStyleBackColor = true;
            this.WheelTrackcheckBox1.CheckedChanged += new System.EventHandler(this.WheelTrackcheckBox1_CheckedChanged);
            // 
            // WheelTrackFrontGradslabel6
            // 
            this.WheelTrackFrontGradslabel6.AutoSize = true;
            this.WheelTrackFrontGradslabel6.Font = new System.Drawing.Font("Arial", 6.5F);
            this.WheelTrackFrontGradslabel6.ForeColor = System.Drawing.Color.Black;
            this.WheelTrackFrontGradslabel6.Location = new System.Drawing.Point(47, 519);
            this.WheelTrackFrontGradslabel6.Name = "WheelTrackFrontGradslabel6";
            this.WheelTrackFrontGradslabel6.Size = new System.Drawing.Size(172, 12);
            this.WheelTrackFrontGradslabel6.TabIndex = 48;
            this.WheelTrackFrontGradslabel6.Text = "-0.5m ------------------------------------- +0.5m";
            // 
            // WheelTrackFronttrackBar2
            // 
            this.WheelTrackFronttrackBar2.AutoSize = false;
            this.WheelTrackFronttrackBar2.Cursor = System.Windows.Forms.Cursors.Default;
            this.WheelTrackFronttrackBar2.Location = new System.Drawing.Point(47, 526);
            this.WheelTrackFronttrackBar2.Maximum = 50;
            this.WheelTrackFronttrackBar2.Minimum = -50;
            this.WheelTrackFronttrackBar2.Name = "WheelTrackFronttrackBar2";
            this.WheelTrackFronttrackBar2.Size = new System.Drawing.Size(170, 18);
            this.WheelTrackFronttrackBar2.TabIndex = 23;
            this.WheelTrackFronttrackBar2.TickFrequency = 5;
            this.WheelTrackFronttrackBar2.TickStyle = System.Windows.Forms.TickStyle.None;
            this.WheelTrackFronttrackBar2.Value = 1;
            this.WheelTrackFronttrackBar2.Scroll += new System.EventHandler(this.WheelTrackFronttrackBar2_Scroll);
            // 
            // CamberRearlabel2
            // 
            this.CamberRearlabel2.AutoSize = true;
            this.CamberRearlabel2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CamberRearlabel2.ForeColor = System.Drawing.Color.Black;
            this.CamberRearlabel2.Location = new System.Drawing.Point(6, 475);
            this.CamberRearlabel2.Name = "CamberRearlabel2";
            this.CamberRearlabel2.Size = new System.Drawing.Size(31, 14);
            this.CamberRearlabel2.TabIndex = 46;
            this.CamberRearlabel2.Text = "Rear";
            // 
            // RearCamberGradslabel3
            // 
            this.RearCamberGradslabel3.AutoSize = true;
            this.RearCamberGradslabel3.Font = new System.Drawing.Font("Arial", 6.5F);
            this.RearCamberGradslabel3.ForeColor = System.Drawing.Color.Black;
            this.RearCamberGradslabel3.Location = new System.Drawing.Point(47, 472);
            this.RearCamberGradslabel3.Name = "RearCamberGradslabel3";
            this.RearCamberGradslabel3.Size = new System.Drawing.Size(176, 12);
            this.RearCamberGradslabel3.TabIndex = 45;
            this.RearCamberGradslabel3.Text = "-45° ------------------------------------------- +45°";
            // 
            // CamberReartrackBar1
            // 
            this.CamberReartrackBar1.AutoSize = false;
            this.CamberReartrackBar1.Cursor = System.Windows.Forms.Cursors.Default;
            this.CamberReartrackBar1.Location = new System.Drawing.Point(47, 479);
            this.CamberReartrackBar1.Maximum = 45;
            this.CamberReartrackBar1.Minimum = -45;
            this.CamberReartrackBar1.Name = "CamberReartrackBar1";
            this.CamberReartrackBar1.Size = new System.Drawing.Size(170, 18);
            this.CamberReartrackBar1.TabIndex = 21;
            this.CamberReartrackBar1.TickFrequency = 5;
            this.CamberReartrackBar1.TickStyle = System.Windows.Forms.TickStyle.None;
            this.CamberReartrackBar1.Scroll += new System.EventHandler(this.CamberReartrackBar1_Scroll);
            // 
            // FrontCamberlabel2
            // 
            this.FrontCamberlabel2.AutoSize = true;
            this.FrontCamberlabel2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FrontCamberlabel2.ForeColor = System.Drawing.Color.Black;
            this.FrontCamberlabel2.Location = new System.Drawing.Point(6, 454);
            this.FrontCamberlabel2.Name = "FrontCamberlabel2";
            this.FrontCamberlabel2.Size = new System.Drawing.Size(33, 14);
            this.FrontCamberlabel2.TabIndex = 43;
            this.FrontCamberlabel2.Text = "Front";
            // 
            // CambercheckBox1
            // 
            this.CambercheckBox1.AutoSize = true;
            this.CambercheckBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CambercheckBox1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CambercheckBox1.ForeColor = System.Drawing.Color.ForestGreen;
            this.CambercheckBox1.Location = new System.Drawing.Point(8, 432);
            this.CambercheckBox1.Name = "CambercheckBox1";
            this.CambercheckBox1.Size = new System.Drawing.Size(60, 18);
            this.CambercheckBox1.TabIndex = 19;
            this.CambercheckBox1.Text = "Camber";
            this.CambercheckBox1.UseVisualStyleBackColor = true;
            this.CambercheckBox1.CheckedChanged += new System.EventHandler(this.CambercheckBox1_CheckedChanged);
            // 
            // FrontCamberGradslabel1
            // 
            this.FrontCamberGradslabel1.AutoSize = true;
            this.FrontCamberGradslabel1.Font = new System.Drawing.Font("Arial", 6.5F);
            this.FrontCamberGradslabel1.ForeColor = System.Drawing.Color.Black;
            this.FrontCamberGradslabel1.Location = new System.Drawing.Point(47, 451);
            this.FrontCamberGradslabel1.Name = "FrontCamberGradslabel1";
            this.FrontCamberGradslabel1.Size = new System.Drawing.Size(176, 12);
            this.FrontCamberGradslabel1.TabIndex = 41;
            this.FrontCamberGradslabel1.Text = "-45° ------------------------------------------- +45°";
            // 
            // CamberFronttrackBar1
            // 
            this.CamberFronttrackBar1.AutoSize = false;
            this.CamberFronttrackBar1.Cursor = System.Windows.Forms.Cursors.Default;
            this.CamberFronttrackBar1.Location = new System.Drawing.Point(47, 458);
            this.CamberFronttrackBar1.Maximum = 45;
            this.CamberFronttrackBar1.Minimum = -45;
            this.CamberFronttrackBar1.Name = "CamberFronttrackBar1";
            this.CamberFronttrackBar1.Size = new System.Drawing.Size(170, 18);
            this.CamberFronttrackBar1.TabIndex = 20;
            this.CamberFronttrackBar1.TickFrequency = 5;
            this.CamberFronttrackBar1.TickStyle = System.Windows.Forms.TickStyle.None;
            this.CamberFronttrackBar1.Scroll += new System.EventHandler(this.CamberFronttrackBar1_Scroll);
            // 
            // RimWidthlabel1
            // 
            this.RimWidthlabel1.AutoSize = true;
            this.RimWidthlabel1.Font = new System.Drawing.Font("Arial", 6.5F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.RimWidthlabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.RimWidthlabel1.Location = new System.Drawing.Point(3, 298);
            this.RimWidthlabel1.Name = "RimWidthlabel1";
            this.RimWidthlabel1.Size = new System.Drawing.Size(101, 11);
            this.RimWidthlabel1.TabIndex = 39;
            this.RimWidthlabel1.Text = "-50% Rim Width +50%";
            // 
            // RimWidthtrackBar1
            // 
            this.RimWidthtrackBar1.AutoSize = false;
            this.RimWidthtrackBar1.Cursor = System.Windows.Forms.Cursors.Default;
            this.RimWidthtrackBar1.Location = new System.Drawing.Point(3, 283);
            this.RimWidthtrackBar1.Maximum = 50;
            this.RimWidthtrackBar1.Minimum = -50;
            this.RimWidthtrackBar1.Name = "RimWidthtrackBar1";
            this.RimWidthtrackBar1.Size = new System.Drawing.Size(104, 18);
            this.RimWidthtrackBar1.TabIndex = 14;
            this.RimWidthtrackBar1.TickFrequency = 5;
            this.RimWidthtrackBar1.Scroll += new System.EventHandler(this.RimWidthtrackBar1_Scroll);
            // 
            // CarWeighttextBox1
            // 
            this.CarWeighttextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CarWeighttextBox1.Font = new System.Drawing.Font("Arial", 8F);
            this.CarWeighttextBox1.ForeColor = System.Drawing.Color.Purple;
            this.CarWeighttextBox1.Location = new System.Drawing.Point(186, 131);
            this.CarWeighttextBox1.Name = "CarWeighttextBox1";
            this.CarWeighttextBox1.Size = new System.Drawing.Size(38, 20);
            this.CarWeighttextBox1.TabIndex = 9;
            this.CarWeighttextBox1.Text = "1200";
            this.CarWeighttextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CarWeighttextBox1.Validated += new System.EventHandler(this.CarWeighttextBox1_LostFocus);
            // 
            // CarWeightcheckBox1
            // 
            this.CarWeightcheckBox1.AutoSize = true;
            this.CarWeightcheckBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CarWeightcheckBox1.Font = new System.Drawing.Font("Arial", 8F);
            this.CarWeightcheckBox1.ForeColor = System.Drawing.Color.Purple;
            this.CarWeightcheckBox1.Location = new System.Drawing.Point(9, 133);
            this.CarWeightcheckBox1.Name = "CarWeightcheckBox1";
            this.CarWeightcheckBox1.Size = new System.Drawing.Size(76, 18);
            this.CarWeightcheckBox1.TabIndex = 8;
            this.CarWeightcheckBox1.Text = "Car Weight";
            this.CarWeightcheckBox1.UseVisualStyleBackColor = true;
            this.CarWeightcheckBox1.Click += new System.EventHandler(this.CarWeightcheckBox1_CheckedChanged);
            // 
            // RubberCompoundcomboBox1
            // 
            this.RubberCompoundcomboBox1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.RubberCompoundcomboBox1.DisplayMember = "1";
            this.RubberCompoundcomboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RubberCompoundcomboBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RubberCompoundcomboBox1.Font = new System.Drawing.Font("Arial", 7F);
            this.RubberCompoundcomboBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.RubberCompoundcomboBox1.Items.AddRange(new object[] {
            "Slick R1",
            "Slick R2",
            "Slick R3",
            "Slick R4",
            "Road Super",
            "Road Normal",
            "Hybrid",
            "Knobbly"});
            this.RubberCompoundcomboBox1.Location = new System.Drawing.Point(134, 390);
            this.RubberCompoundcomboBox1.Name = "RubberCompoundcomboBox1";
            this.RubberCompoundcomboBox1.Size = new System.Drawing.Size(90, 20);
            this.RubberCompoundcomboBox1.TabIndex = 18;
            this.RubberCompoundcomboBox1.SelectedIndexChanged += new System.EventHandler(this.RubberCompoundcomboBox1_SelectedIndexChanged);
            // 
            // RubberCompoundcheckBox1
            // 
            this.RubberCompoundcheckBox1.AutoSize = true;
            this.RubberCompoundcheckBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RubberCompoundcheckBox1.Font = new System.Drawing.Font("Arial", 8F);
            this.RubberCompoundcheckBox1.ForeColor = System.Drawing.Color.ForestGreen;
            this.RubberCompoundcheckBox1.Location = new System.Drawing.Point(8, 392);
            this.RubberCompoundcheckBox1.Name = "RubberCompoundcheckBox1";
            this.RubberCompoundcheckBox1.Size = new System.Drawing.Size(112, 18);
            this.RubberCompoundcheckBox1.TabIndex = 17;
            this.RubberCompoundcheckBox1.Text = "Rubber Compound";
            this.RubberCompoundcheckBox1.UseVisualStyleBackColor = true;
            this.RubberCompoundcheckBox1.Click += new System.EventHandler(this.RubberCompoundcheckBox1_CheckedChanged);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "TelbeVik file|*.nto";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "TelbeVik file|*.nto";
            // 
            // panel3
            // 
            this.panel3.AccessibleDescription = "";
            this.panel3.AccessibleName = "";
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.Info);
            this.panel3.Controls.Add(this.lblStatus0);
            this.panel3.Controls.Add(this.btnConnect);
            this.panel3.Font = new System.Drawing.Font("Arial", 7F);
            this.panel3.ForeColor = System.Drawing.Color.Black;
            this.panel3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.panel3.Location = new System.Drawing.Point(17, 629);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(491, 42);
            this.panel3.TabIndex = 43;
            // 
            // Info
            // 
            this.Info.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Info.Font = new System.Drawing.Font("Arial", 7F);
            this.Info.ForeColor = System.Drawing.Color.Black;
            this.Info.Location = new System.Drawing.Point(412, 8);
            this.Info.Name = "Info";
            this.Info.Size = new System.Drawing.Size(66, 24);
            this.Info.TabIndex = 3;
            this.Info.Text = "Info";
            this.Info.UseVisualStyleBackColor = true;
            this.Info.Click += new System.EventHandler(this.Info_Click_1);
            // 
            // lblStatus0
            // 
            this.lblStatus0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblStatus0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblStatus0.Font = new System.Drawing.Font("Arial", 7F);
            this.lblStatus0.ForeColor = System.Drawing.Color.Black;
            this.lblStatus0.Location = new System.Drawing.Point(107, 8);
            this.lblStatus0.Name = "lblStatus0";
            this.lblStatus0.Size = new System.Drawing.Size(284, 24);
            this.lblStatus0.TabIndex = 0;
            this.lblStatus0.Text = "Not Connected";
            this.lblStatus0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblStatus0.Click += new System.EventHandler(this.lblStatus0_Click);
            // 
            // btnConnect
            // 
            this.btnConnect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConnect.Font = new System.Drawing.Font("Arial", 7F);
            this.btnConnect.ForeColor = System.Drawing.Color.Black;
            this.btnConnect.Location = new System.Drawing.Point(8, 8);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(80, 24);
            this.btnConnect.TabIndex = 1;
            this.btnConnect.Text = "Connect";
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click_1);
            // 
            // NameTC
            // 
            this.NameTC.AutoSize = true;
            this.NameTC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NameTC.Font = new System.Drawing.Font("Arial", 7F);
            this.NameTC.ForeColor = System.Drawing.Color.Black;
            this.NameTC.Location = new System.Drawing.Point(24, 622);
            this.NameTC.Name = "NameTC";
            this.NameTC.Size = new System.Drawing.Size(86, 13);
            this.NameTC.TabIndex = 4;
            this.NameTC.Text = "Tweak Controller";
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.Aboutbutton1);
            this.panel4.Controls.Add(this.pictureBox1);
            this.panel4.Location = new System.Drawing.Point(274, 542);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(234, 70);
            this.panel4.TabIndex = 44;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 8;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // NTOForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.ClientSize = new System.Drawing.Size(529, 685);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.NameTC);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblStatus);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "NTOForm";
            this.Text = "NTO 6H V1.09a";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NTOForm_FormClosing);
            this.Load += new System.EventHandler(this.NTOForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TireWarmertrackBar1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WheelTrackReartrackBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WheelTrackFronttrackBar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CamberReartrackBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CamberFronttrackBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RimWidthtrackBar1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
