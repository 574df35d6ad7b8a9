namespace TelbeVik
{
    partial class Dyno
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Dyno));
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.RPMlabel1 = new System.Windows.Forms.Label();
            this.MaxTorqueDisplaylabel1 = new System.Windows.Forms.Label();
            this.DynoStatus = new System.Windows.Forms.Label();
            this.MaxTorquelabel1 = new System.Windows.Forms.Label();
            this.MaxPowerlabel1 = new System.Windows.Forms.Label();
            this.Torquelabel1 = new System.Windows.Forms.Label();
            this.MaxPowerDisplaylabel1 = new System.Windows.Forms.Label();
            this.RPMlabel2 = new System.Windows.Forms.Label();
            this.Torquelabel2 = new System.Windows.Forms.Label();
            this.Powerlabel2 = new System.Windows.Forms.Label();
            this.Powerlabel1 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // chart1
            // 
            this.chart1.BackColor = System.Drawing.Color.Transparent;
            this.chart1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.chart1.BackImageTransparentColor = System.Drawing.Color.White;
            this.chart1.BackImageWrapMode = System.Windows.Forms.DataVisualization.Charting.ChartImageWrapMode.Unscaled;
            this.chart1.BackSecondaryColor = System.Drawing.Color.Transparent;
            chartArea1.AxisX.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartArea1.AxisX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea1.AxisX.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.NotSet;
            chartArea1.AxisX.MajorTickMark.Interval = 500D;
            chartArea1.AxisX.ScaleBreakStyle.BreakLineStyle = System.Windows.Forms.DataVisualization.Charting.BreakLineStyle.Straight;
            chartArea1.AxisX.Title = "RPM";
            chartArea1.AxisY.Title = "lbft Torque / HP Power";
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            legend1.DockedToChartArea = "ChartArea1";
            legend1.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend1.IsDockedInsideChartArea = false;
            legend1.Name = "Legend1";
            legend1.TableStyle = System.Windows.Forms.DataVisualization.Charting.LegendTableStyle.Tall;
            this.chart1.Legends.Add(legend1);
            this.chart1.Location = new System.Drawing.Point(-14, 2);
            this.chart1.Name = "chart1";
            this.chart1.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Bright;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series1.Legend = "Legend1";
            series1.Name = "Torque";
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series2.EmptyPointStyle.AxisLabel = "HP";
            series2.Legend = "Legend1";
            series2.Name = "Power";
            series2.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Int32;
            this.chart1.Series.Add(series1);
            this.chart1.Series.Add(series2);
            this.chart1.Size = new System.Drawing.Size(662, 350);
            this.chart1.TabIndex = 0;
            this.chart1.Text = "Dyno";
            // 
            // RPMlabel1
            // 
            this.RPMlabel1.Location = new System.Drawing.Point(559, 368);
            this.RPMlabel1.Name = "RPMlabel1";
            this.RPMlabel1.Size = new System.Drawing.Size(59, 15);
            this.RPMlabel1.TabIndex = 1;
            this.RPMlabel1.Text = "0";
            // 
            // MaxTorqueDisplaylabel1
            // 
            this.MaxTorqueDisplaylabel1.Location = new System.Drawing.Point(127, 384);
            this.MaxTorqueDisplaylabel1.Name = "MaxTorqueDisplaylabel1";
            this.MaxTorqueDisplaylabel1.Size = new System.Drawing.Size(236, 15);
            this.MaxTorqueDisplaylabel1.TabIndex = 2;
            this.MaxTorqueDisplaylabel1.Text = "0";
            // 
            // DynoStatus
            // 
            this.DynoStatus.BackColor = System.Drawing.Color.White;
            this.DynoStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DynoStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DynoStatus.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DynoStatus.Location = new System.Drawing.Point(12, 431);
            this.DynoStatus.Name = "DynoStatus";
            this.DynoStatus.Size = new System.Drawing.Size(615, 25);
            this.DynoStatus.TabIndex = 3;
            this.DynoStatus.Text = "Initializing...";
            this.DynoStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MaxTorquelabel1
            // 
            this.MaxTorquelabel1.AutoSize = true;
            this.MaxTorquelabel1.Location = new System.Drawing.Point(55, 384);
            this.MaxTorquelabel1.Name = "MaxTorquelabel1";
            this.MaxTorquelabel1.Size = new System.Drawing.Size(64, 13);
            this.MaxTorquelabel1.TabIndex = 4;
            this.MaxTorquelabel1.Text = "Max Torque";
            // 
            // MaxPowerlabel1
            // 
            this.MaxPowerlabel1.AutoSize = true;
            this.MaxPowerlabel1.Location = new System.Drawing.Point(55, 399);
            this.MaxPowerlabel1.Name = "MaxPowerlabel1";
            this.MaxPowerlabel1.Size = new System.Drawing.Size(66, 13);
            this.MaxPowerlabel1.TabIndex = 5;
            this.MaxPowerlabel1.Text = "Max Power :";
            // 
            // Torquelabel1
            // 
            this.Torquelabel1.Location = new System.Drawing.Point(559, 383);
            this.Torquelabel1.Name = "Torquelabel1";
            this.Torquelabel1.Size = new System.Drawing.Size(59, 15);
            this.Torquelabel1.TabIndex = 6;
            this.Torquelabel1.Text = "0";
            // 
            // MaxPowerDisplaylabel1
            // 
            this.MaxPowerDisplaylabel1.Location = new System.Drawing.Point(127, 399);
            this.MaxPowerDisplaylabel1.Name = "MaxPowerDisplaylabel1";
            this.MaxPowerDisplaylabel1.Size = new System.Drawing.Size(236, 15);
            this.MaxPowerDisplaylabel1.TabIndex = 7;
            this.MaxPowerDisplaylabel1.Text = "0";
            // 
            // RPMlabel2
            // 
            this.RPMlabel2.AutoSize = true;
            this.RPMlabel2.Location = new System.Drawing.Point(495, 368);
            this.RPMlabel2.Name = "RPMlabel2";
            this.RPMlabel2.Size = new System.Drawing.Size(37, 13);
            this.RPMlabel2.TabIndex = 8;
            this.RPMlabel2.Text = "RPM :";
            // 
            // Torquelabel2
            // 
            this.Torquelabel2.AutoSize = true;
            this.Torquelabel2.Location = new System.Drawing.Point(495, 383);
            this.Torquelabel2.Name = "Torquelabel2";
            this.Torquelabel2.Size = new System.Drawing.Size(47, 13);
            this.Torquelabel2.TabIndex = 9;
            this.Torquelabel2.Text = "Torque :";
            // 
            // Powerlabel2
            // 
            this.Powerlabel2.AutoSize = true;
            this.Powerlabel2.Location = new System.Drawing.Point(495, 399);
            this.Powerlabel2.Name = "Powerlabel2";
            this.Powerlabel2.Size = new System.Drawing.Size(43, 13);
            this.Powerlabel2.TabIndex = 10;
            this.Powerlabel2.Text = "Power :";
            // 
            // Powerlabel1
            // 
            this.Powerlabel1.Location = new System.Drawing.Point(559, 397);
            this.Powerlabel1.Name = "Powerlabel1";
            this.Powerlabel1.Size = new System.Drawing.Size(59, 15);
            this.Powerlabel1.TabIndex = 11;
            this.Powerlabel1.Text = "0";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox2.InitialImage")));
            this.pictureBox2.Location = new System.Drawing.Point(543, 290);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(105, 52);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 13;
            this.pictureBox2.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(533, 301);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 30);
            this.label1.TabIndex = 14;
            this.label1.Text = "Bright\r\nGear\r\nWorks";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Dyno
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(639, 478);
            this.Controls.Add(this.Powerlabel1);
            this.Controls.Add(this.Powerlabel2);
            this.Controls.Add(this.Torquelabel2);
            this.Controls.Add(this.RPMlabel2);
            this.Controls.Add(this.MaxPowerDisplaylabel1);
            this.Controls.Add(this.Torquelabel1);
            this.Controls.Add(this.MaxPowerlabel1);
            this.Controls.Add(this.MaxTorquelabel1);
            this.Controls.Add(this.DynoStatus);
            this.Controls.Add(this.MaxTorqueDisplaylabel1);
            this.Controls.Add(this.RPMlabel1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.chart1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Dyno";
            this.Text = "Dyno";
            this.Load += new System.EventHandler(this.Dyno_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Dyno_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private System.Windows.Forms.Label RPMlabel1;
        private System.Windows.Forms.Label MaxTorqueDisplaylabel1;
        public System.Windows.Forms.Label DynoStatus;
        private System.Windows.Forms.Label MaxTorquelabel1;
        private System.Windows.Forms.Label MaxPowerlabel1;
        private System.Windows.Forms.Label Torquelabel1;
        private System.Windows.Forms.Label MaxPowerDisplaylabel1;
        private System.Windows.Forms.Label RPMlabel2;
        private System.Windows.Forms.Label Torquelabel2;
        private System.Windows.Forms.Label Powerlabel2;
        private System.Windows.Forms.Label Powerlabel1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label1;
    }
}
