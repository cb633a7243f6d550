/*
 * Lays out the audit form's alarm indicator panels and labels, adds every top-level panel to the
 * form, hooks the form events, and then resumes the suspended layouts.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Security.Cryptography.X509Certificates;
using System.Security.Permissions;
namespace AlroLix
{
    public partial class ConfigurationAudit : System.Windows.Forms.Form
    {
        private void InitializeComponentPart5()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigurationAudit));
            this.pnlAI2_1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlAI2_1.Location = new System.Drawing.Point(193, 0);
            this.pnlAI2_1.Name = "pnlAI2_1";
            this.pnlAI2_1.Size = new System.Drawing.Size(29, 24);
            this.pnlAI2_1.TabIndex = 42;
            // 
            // pnlAI2_2
            // 
            this.pnlAI2_2.BackColor = System.Drawing.Color.Transparent;
            this.pnlAI2_2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlAI2_2.BackgroundImage")));
            this.pnlAI2_2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlAI2_2.Location = new System.Drawing.Point(221, -1);
            this.pnlAI2_2.Name = "pnlAI2_2";
            this.pnlAI2_2.Size = new System.Drawing.Size(29, 24);
            this.pnlAI2_2.TabIndex = 41;
            this.pnlAI2_2.Visible = false;
            // 
            // lblAI2_
            // 
            this.lblAI2_.AutoSize = true;
            this.lblAI2_.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAI2_.Location = new System.Drawing.Point(18, 4);
            this.lblAI2_.Name = "lblAI2_";
            this.lblAI2_.Size = new System.Drawing.Size(43, 17);
            this.lblAI2_.TabIndex = 39;
            this.lblAI2_.Text = "A/I #2";
            // 
            // panel28
            // 
            this.panel28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel28.Controls.Add(this.pnlSwirlAlarm_1);
            this.panel28.Controls.Add(this.lblSwirlAlarm_);
            this.panel28.Controls.Add(this.pnlSwirlAlarm_2);
            this.panel28.Location = new System.Drawing.Point(0, 384);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(252, 25);
            this.panel28.TabIndex = 136;
            // 
            // pnlSwirlAlarm_1
            // 
            this.pnlSwirlAlarm_1.BackColor = System.Drawing.Color.Transparent;
            this.pnlSwirlAlarm_1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlSwirlAlarm_1.BackgroundImage")));
            this.pnlSwirlAlarm_1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlSwirlAlarm_1.Location = new System.Drawing.Point(193, 0);
            this.pnlSwirlAlarm_1.Name = "pnlSwirlAlarm_1";
            this.pnlSwirlAlarm_1.Size = new System.Drawing.Size(30, 25);
            this.pnlSwirlAlarm_1.TabIndex = 42;
            // 
            // lblSwirlAlarm_
            // 
            this.lblSwirlAlarm_.AutoSize = true;
            this.lblSwirlAlarm_.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSwirlAlarm_.Location = new System.Drawing.Point(18, 4);
            this.lblSwirlAlarm_.Name = "lblSwirlAlarm_";
            this.lblSwirlAlarm_.Size = new System.Drawing.Size(73, 17);
            this.lblSwirlAlarm_.TabIndex = 39;
            this.lblSwirlAlarm_.Text = "Swirl Alarm";
            // 
            // pnlSwirlAlarm_2
            // 
            this.pnlSwirlAlarm_2.BackColor = System.Drawing.Color.Transparent;
            this.pnlSwirlAlarm_2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlSwirlAlarm_2.BackgroundImage")));
            this.pnlSwirlAlarm_2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlSwirlAlarm_2.Location = new System.Drawing.Point(221, 0);
            this.pnlSwirlAlarm_2.Name = "pnlSwirlAlarm_2";
            this.pnlSwirlAlarm_2.Size = new System.Drawing.Size(30, 25);
            this.pnlSwirlAlarm_2.TabIndex = 41;
            this.pnlSwirlAlarm_2.Visible = false;
            // 
            // panel31
            // 
            this.panel31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel31.Controls.Add(this.pnlFlatnessRatioAlarm_1);
            this.panel31.Controls.Add(this.pnlFlatnessRatioAlarm_2);
            this.panel31.Controls.Add(this.lblFlatnessRatioAlarm_);
            this.panel31.Location = new System.Drawing.Point(0, 360);
            this.panel31.Name = "panel31";
            this.panel31.Size = new System.Drawing.Size(252, 25);
            this.panel31.TabIndex = 135;
            // 
            // pnlFlatnessRatioAlarm_1
            // 
            this.pnlFlatnessRatioAlarm_1.BackColor = System.Drawing.Color.Transparent;
            this.pnlFlatnessRatioAlarm_1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlFlatnessRatioAlarm_1.BackgroundImage")));
            this.pnlFlatnessRatioAlarm_1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlFlatnessRatioAlarm_1.Location = new System.Drawing.Point(193, 0);
            this.pnlFlatnessRatioAlarm_1.Name = "pnlFlatnessRatioAlarm_1";
            this.pnlFlatnessRatioAlarm_1.Size = new System.Drawing.Size(30, 25);
            this.pnlFlatnessRatioAlarm_1.TabIndex = 42;
            // 
            // pnlFlatnessRatioAlarm_2
            // 
            this.pnlFlatnessRatioAlarm_2.BackColor = System.Drawing.Color.Transparent;
            this.pnlFlatnessRatioAlarm_2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlFlatnessRatioAlarm_2.BackgroundImage")));
            this.pnlFlatnessRatioAlarm_2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlFlatnessRatioAlarm_2.Location = new System.Drawing.Point(221, 0);
            this.pnlFlatnessRatioAlarm_2.Name = "pnlFlatnessRatioAlarm_2";
            this.pnlFlatnessRatioAlarm_2.Size = new System.Drawing.Size(30, 25);
            this.pnlFlatnessRatioAlarm_2.TabIndex = 41;
            this.pnlFlatnessRatioAlarm_2.Visible = false;
            // 
            // lblFlatnessRatioAlarm_
            // 
            this.lblFlatnessRatioAlarm_.AutoSize = true;
            this.lblFlatnessRatioAlarm_.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFlatnessRatioAlarm_.Location = new System.Drawing.Point(18, 4);
            this.lblFlatnessRatioAlarm_.Name = "lblFlatnessRatioAlarm_";
            this.lblFlatnessRatioAlarm_.Size = new System.Drawing.Size(127, 17);
            this.lblFlatnessRatioAlarm_.TabIndex = 39;
            this.lblFlatnessRatioAlarm_.Text = "Flatness Ratio Alarm";
            // 
            // panel35
            // 
            this.panel35.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel35.Controls.Add(this.pnlPathFail_1);
            this.panel35.Controls.Add(this.pnlPathFail_2);
            this.panel35.Controls.Add(this.lblPathFail_);
            this.panel35.Location = new System.Drawing.Point(0, 336);
            this.panel35.Name = "panel35";
            this.panel35.Size = new System.Drawing.Size(252, 25);
            this.panel35.TabIndex = 134;
            // 
            // pnlPathFail_1
            // 
            this.pnlPathFail_1.BackColor = System.Drawing.Color.Transparent;
            this.pnlPathFail_1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlPathFail_1.BackgroundImage")));
            this.pnlPathFail_1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlPathFail_1.Location = new System.Drawing.Point(193, 0);
            this.pnlPathFail_1.Name = "pnlPathFail_1";
            this.pnlPathFail_1.Size = new System.Drawing.Size(30, 25);
            this.pnlPathFail_1.TabIndex = 42;
            // 
            // pnlPathFail_2
            // 
            this.pnlPathFail_2.BackColor = System.Drawing.Color.Transparent;
            this.pnlPathFail_2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlPathFail_2.BackgroundImage")));
            this.pnlPathFail_2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlPathFail_2.Location = new System.Drawing.Point(221, 0);
            this.pnlPathFail_2.Name = "pnlPathFail_2";
            this.pnlPathFail_2.Size = new System.Drawing.Size(30, 25);
            this.pnlPathFail_2.TabIndex = 41;
            // 
            // lblPathFail_
            // 
            this.lblPathFail_.AutoSize = true;
            this.lblPathFail_.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPathFail_.Location = new System.Drawing.Point(18, 4);
            this.lblPathFail_.Name = "lblPathFail_";
            this.lblPathFail_.Size = new System.Drawing.Size(57, 17);
            this.lblPathFail_.TabIndex = 39;
            this.lblPathFail_.Text = "Path Fail";
            // 
            // panel38
            // 
            this.panel38.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel38.Controls.Add(this.pnlPathAlert_1);
            this.panel38.Controls.Add(this.pnlPathAlert_2);
            this.panel38.Controls.Add(this.lblPathAlert_);
            this.panel38.Location = new System.Drawing.Point(0, 312);
            this.panel38.Name = "panel38";
            this.panel38.Size = new System.Drawing.Size(252, 25);
            this.panel38.TabIndex = 133;
            // 
            // pnlPathAlert_1
            // 
            this.pnlPathAlert_1.BackColor = System.Drawing.Color.Transparent;
            this.pnlPathAlert_1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlPathAlert_1.BackgroundImage")));
            this.pnlPathAlert_1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlPathAlert_1.Location = new System.Drawing.Point(193, 0);
            this.pnlPathAlert_1.Name = "pnlPathAlert_1";
            this.pnlPathAlert_1.Size = new System.Drawing.Size(30, 25);
            this.pnlPathAlert_1.TabIndex = 42;
            // 
            // pnlPathAlert_2
            // 
            this.pnlPathAlert_2.BackColor = System.Drawing.Color.Transparent;
            this.pnlPathAlert_2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlPathAlert_2.BackgroundImage")));
            this.pnlPathAlert_2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlPathAlert_2.Location = new System.Drawing.Point(221, 0);
            this.pnlPathAlert_2.Name = "pnlPathAlert_2";
            this.pnlPathAlert_2.Size = new System.Drawing.Size(30, 25);
            this.pnlPathAlert_2.TabIndex = 41;
            this.pnlPathAlert_2.Visible = false;
            // 
            // lblPathAlert_
            // 
            this.lblPathAlert_.AutoSize = true;
            this.lblPathAlert_.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPathAlert_.Location = new System.Drawing.Point(18, 4);
            this.lblPathAlert_.Name = "lblPathAlert_";
            this.lblPathAlert_.Size = new System.Drawing.Size(66, 17);
            this.lblPathAlert_.TabIndex = 39;
            this.lblPathAlert_.Text = "Path Alert";
            // 
            // lblViscosityAlarm
            // 
            this.lblViscosityAlarm.AutoSize = true;
            this.lblViscosityAlarm.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblViscosityAlarm.Location = new System.Drawing.Point(18, 8);
            this.lblViscosityAlarm.Name = "lblViscosityAlarm";
            this.lblViscosityAlarm.Size = new System.Drawing.Size(97, 17);
            this.lblViscosityAlarm.TabIndex = 39;
            this.lblViscosityAlarm.Text = "Viscosity Alarm";
            // 
            // pnlViscosityAlarm
            // 
            this.pnlViscosityAlarm.BackColor = System.Drawing.Color.Transparent;
            this.pnlViscosityAlarm.BackgroundImage = AlroLix.Properties.Resources.reddottransparent;
            this.pnlViscosityAlarm.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlViscosityAlarm.Location = new System.Drawing.Point(199, -1);
            this.pnlViscosityAlarm.Name = "pnlViscosityAlarm";
            this.pnlViscosityAlarm.Size = new System.Drawing.Size(37, 32);
            this.pnlViscosityAlarm.TabIndex = 41;
            // 
            // pnlViscosityAlarm2
            // 
            this.pnlViscosityAlarm2.BackColor = System.Drawing.Color.Transparent;
            this.pnlViscosityAlarm2.BackgroundImage = AlroLix.Properties.Resources.reddottransparent;
            this.pnlViscosityAlarm2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlViscosityAlarm2.Location = new System.Drawing.Point(101, -1);
            this.pnlViscosityAlarm2.Name = "pnlViscosityAlarm2";
            this.pnlViscosityAlarm2.Size = new System.Drawing.Size(37, 32);
            this.pnlViscosityAlarm2.TabIndex = 42;
            this.pnlViscosityAlarm2.Visible = false;
            // 
            // panel17
            // 
            this.panel17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel17.Controls.Add(this.pnlViscosityAlarm2);
            this.panel17.Controls.Add(this.pnlViscosityAlarm);
            this.panel17.Controls.Add(this.lblViscosityAlarm);
            this.panel17.Location = new System.Drawing.Point(741, 597);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(241, 32);
            this.panel17.TabIndex = 130;
            // 
            // lblDensityAlarm
            // 
            this.lblDensityAlarm.AutoSize = true;
            this.lblDensityAlarm.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDensityAlarm.Location = new System.Drawing.Point(18, 8);
            this.lblDensityAlarm.Name = "lblDensityAlarm";
            this.lblDensityAlarm.Size = new System.Drawing.Size(90, 17);
            this.lblDensityAlarm.TabIndex = 39;
            this.lblDensityAlarm.Text = "Density Alarm";
            // 
            // pnlDensityAlarm
            // 
            this.pnlDensityAlarm.BackColor = System.Drawing.Color.Transparent;
            this.pnlDensityAlarm.BackgroundImage = AlroLix.Properties.Resources.reddottransparent;
            this.pnlDensityAlarm.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDensityAlarm.Location = new System.Drawing.Point(199, -1);
            this.pnlDensityAlarm.Name = "pnlDensityAlarm";
            this.pnlDensityAlarm.Size = new System.Drawing.Size(37, 32);
            this.pnlDensityAlarm.TabIndex = 41;
            // 
            // pnlDensityAlarm2
            // 
            this.pnlDensityAlarm2.BackColor = System.Drawing.Color.Transparent;
            this.pnlDensityAlarm2.BackgroundImage = AlroLix.Properties.Resources.reddottransparent;
            this.pnlDensityAlarm2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDensityAlarm2.Location = new System.Drawing.Point(101, -1);
            this.pnlDensityAlarm2.Name = "pnlDensityAlarm2";
            this.pnlDensityAlarm2.Size = new System.Drawing.Size(37, 32);
            this.pnlDensityAlarm2.TabIndex = 42;
            this.pnlDensityAlarm2.Visible = false;
            // 
            // panel15
            // 
            this.panel15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel15.Controls.Add(this.pnlDensityAlarm2);
            this.panel15.Controls.Add(this.pnlDensityAlarm);
            this.panel15.Controls.Add(this.lblDensityAlarm);
            this.panel15.Location = new System.Drawing.Point(741, 566);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(241, 32);
            this.panel15.TabIndex = 129;
            // 
            // lblPressureAlarm
            // 
            this.lblPressureAlarm.AutoSize = true;
            this.lblPressureAlarm.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPressureAlarm.Location = new System.Drawing.Point(18, 8);
            this.lblPressureAlarm.Name = "lblPressureAlarm";
            this.lblPressureAlarm.Size = new System.Drawing.Size(96, 17);
            this.lblPressureAlarm.TabIndex = 39;
            this.lblPressureAlarm.Text = "Pressure Alarm";
            // 
            // pnlPressureAlarm
            // 
            this.pnlPressureAlarm.BackColor = System.Drawing.Color.Transparent;
            this.pnlPressureAlarm.BackgroundImage = AlroLix.Properties.Resources.reddottransparent;
            this.pnlPressureAlarm.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlPressureAlarm.Location = new System.Drawing.Point(199, -1);
            this.pnlPressureAlarm.Name = "pnlPressureAlarm";
            this.pnlPressureAlarm.Size = new System.Drawing.Size(37, 32);
            this.pnlPressureAlarm.TabIndex = 41;
            // 
            // pnlPressureAlarm2
            // 
            this.pnlPressureAlarm2.BackColor = System.Drawing.Color.Transparent;
            this.pnlPressureAlarm2.BackgroundImage = AlroLix.Properties.Resources.reddottransparent;
            this.pnlPressureAlarm2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlPressureAlarm2.Location = new System.Drawing.Point(101, -1);
            this.pnlPressureAlarm2.Name = "pnlPressureAlarm2";
            this.pnlPressureAlarm2.Size = new System.Drawing.Size(37, 32);
            this.pnlPressureAlarm2.TabIndex = 42;
            this.pnlPressureAlarm2.Visible = false;
            // 
            // panel13
            // 
            this.panel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel13.Controls.Add(this.pnlPressureAlarm2);
            this.panel13.Controls.Add(this.pnlPressureAlarm);
            this.panel13.Controls.Add(this.lblPressureAlarm);
            this.panel13.Location = new System.Drawing.Point(741, 535);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(241, 32);
            this.panel13.TabIndex = 128;
            // 
            // lblFluidTempAlarm
            // 
            this.lblFluidTempAlarm.AutoSize = true;
            this.lblFluidTempAlarm.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFluidTempAlarm.Location = new System.Drawing.Point(18, 8);
            this.lblFluidTempAlarm.Name = "lblFluidTempAlarm";
            this.lblFluidTempAlarm.Size = new System.Drawing.Size(108, 17);
            this.lblFluidTempAlarm.TabIndex = 39;
            this.lblFluidTempAlarm.Text = "Fluid Temp Alarm";
            // 
            // pnlFluidTempAlarm
            // 
            this.pnlFluidTempAlarm.BackColor = System.Drawing.Color.Transparent;
            this.pnlFluidTempAlarm.BackgroundImage = AlroLix.Properties.Resources.reddottransparent;
            this.pnlFluidTempAlarm.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlFluidTempAlarm.Location = new System.Drawing.Point(199, -1);
            this.pnlFluidTempAlarm.Name = "pnlFluidTempAlarm";
            this.pnlFluidTempAlarm.Size = new System.Drawing.Size(37, 32);
            this.pnlFluidTempAlarm.TabIndex = 41;
            // 
            // pnlFluidTempAlarm2
            // 
            this.pnlFluidTempAlarm2.BackColor = System.Drawing.Color.Transparent;
            this.pnlFluidTempAlarm2.BackgroundImage = AlroLix.Properties.Resources.reddottransparent;
            this.pnlFluidTempAlarm2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlFluidTempAlarm2.Location = new System.Drawing.Point(101, -1);
            this.pnlFluidTempAlarm2.Name = "pnlFluidTempAlarm2";
            this.pnlFluidTempAlarm2.Size = new System.Drawing.Size(37, 32);
            this.pnlFluidTempAlarm2.TabIndex = 42;
            this.pnlFluidTempAlarm2.Visible = false;
            // 
            // panel11
            // 
            this.panel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel11.Controls.Add(this.pnlFluidTempAlarm2);
            this.panel11.Controls.Add(this.pnlFluidTempAlarm);
            this.panel11.Controls.Add(this.lblFluidTempAlarm);
            this.panel11.Location = new System.Drawing.Point(741, 504);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(241, 32);
            this.panel11.TabIndex = 127;
            // 
            // lblMeterBodyTempAlarm
            // 
            this.lblMeterBodyTempAlarm.AutoSize = true;
            this.lblMeterBodyTempAlarm.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMeterBodyTempAlarm.Location = new System.Drawing.Point(18, 8);
            this.lblMeterBodyTempAlarm.Name = "lblMeterBodyTempAlarm";
            this.lblMeterBodyTempAlarm.Size = new System.Drawing.Size(150, 17);
            this.lblMeterBodyTempAlarm.TabIndex = 39;
            this.lblMeterBodyTempAlarm.Text = "Meter Body Temp Alarm";
            // 
            // pnlMeterBodyTempAlarm
            // 
            this.pnlMeterBodyTempAlarm.BackColor = System.Drawing.Color.Transparent;
            this.pnlMeterBodyTempAlarm.BackgroundImage = AlroLix.Properties.Resources.reddottransparent;
            this.pnlMeterBodyTempAlarm.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlMeterBodyTempAlarm.Location = new System.Drawing.Point(199, -1);
            this.pnlMeterBodyTempAlarm.Name = "pnlMeterBodyTempAlarm";
            this.pnlMeterBodyTempAlarm.Size = new System.Drawing.Size(37, 32);
            this.pnlMeterBodyTempAlarm.TabIndex = 41;
            // 
            // pnlMeterBodyTempAlarm2
            // 
            this.pnlMeterBodyTempAlarm2.BackColor = System.Drawing.Color.Transparent;
            this.pnlMeterBodyTempAlarm2.BackgroundImage = AlroLix.Properties.Resources.reddottransparent;
            this.pnlMeterBodyTempAlarm2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlMeterBodyTempAlarm2.Location = new System.Drawing.Point(101, -1);
            this.pnlMeterBodyTempAlarm2.Name = "pnlMeterBodyTempAlarm2";
            this.pnlMeterBodyTempAlarm2.Size = new System.Drawing.Size(37, 32);
            this.pnlMeterBodyTempAlarm2.TabIndex = 42;
            this.pnlMeterBodyTempAlarm2.Visible = false;
            // 
            // panel9
            // 
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel9.Controls.Add(this.pnlMeterBodyTempAlarm2);
            this.panel9.Controls.Add(this.pnlMeterBodyTempAlarm);
            this.panel9.Controls.Add(this.lblMeterBodyTempAlarm);
            this.panel9.Location = new System.Drawing.Point(741, 473);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(241, 32);
            this.panel9.TabIndex = 126;
            // 
            // labelC
            // 
            this.labelC.AutoSize = true;
            this.labelC.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelC.Location = new System.Drawing.Point(200, 4);
            this.labelC.Name = "labelC";
            this.labelC.Size = new System.Drawing.Size(15, 17);
            this.labelC.TabIndex = 40;
            this.labelC.Text = "C";
            // 
            // labelP
            // 
            this.labelP.AutoSize = true;
            this.labelP.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelP.Location = new System.Drawing.Point(228, 4);
            this.labelP.Name = "labelP";
            this.labelP.Size = new System.Drawing.Size(15, 17);
            this.labelP.TabIndex = 41;
            this.labelP.Text = "P";
            // 
            // ConfigurationAudit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1284, 734);
            this.Controls.Add(this.pnlMeterAlarms_);
            this.Controls.Add(this.pnlCurrentMeter);
            this.Controls.Add(this.panel17);
            this.Controls.Add(this.panel15);
            this.Controls.Add(this.panel13);
            this.Controls.Add(this.panel11);
            this.Controls.Add(this.panel9);
            this.Controls.Add(this.pnlMeterAlarms);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnMagnify1);
            this.Controls.Add(this.lblMeterStatus);
            this.Controls.Add(this.txtConfigCksum);
            this.Controls.Add(this.lblConfigCksum);
            this.Controls.Add(this.sliderpanel);
            this.Controls.Add(this.buttonpanel);
            this.Controls.Add(this.lblSamplesInfo);
            this.Controls.Add(this.lblMods);
            this.Controls.Add(this.lblSetupID);
            this.Controls.Add(this.lblUpdates);
            this.Controls.Add(this.lblLastModBy);
            this.Controls.Add(this.lblChksum);
            this.Controls.Add(this.txtSamplesInfoValue);
            this.Controls.Add(this.txtModsValue);
            this.Controls.Add(this.txtSetupIDValue);
            this.Controls.Add(this.txtUpdatesValue);
            this.Controls.Add(this.txtLastModByValue);
            this.Controls.Add(this.txtCksumValue);
            this.Controls.Add(this.lblDataQualityInformation);
            this.Controls.Add(this.lblConfigDate);
            this.Controls.Add(this.lblFirmwareVersion);
            this.Controls.Add(this.txtDateValue);
            this.Controls.Add(this.txtFirmwareVersionValue);
            this.Controls.Add(this.pnlDotWaveformFailure7);
            this.Controls.Add(this.panel34);
            this.Controls.Add(this.pnlAlarms);
            this.Controls.Add(this.pnlMenu);
            this.Controls.Add(this.pnlTitle);
            this.Controls.Add(this.pnlWaveformFailureLabel);
            this.Controls.Add(this.pnlDotWaveformFailure6);
            this.Controls.Add(this.pnlDotWaveformFailure8);
            this.Controls.Add(this.pnlDotWaveformFailure4);
            this.Controls.Add(this.pnlDotWaveformFailure1);
            this.Controls.Add(this.pnlDotWaveformFailure2);
            this.Controls.Add(this.pnlDotWaveformFailure3);
            this.Controls.Add(this.pnlDotWaveformFailure5);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(1928, 1088);
            this.Name = "ConfigurationAudit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Health Audit";
            this.Activated += new System.EventHandler(this.ConfigurationAudit_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ConfigurationAudit_FormClosed);
            this.Load += new System.EventHandler(this.ConfigurationAudit_Load);
            this.MouseHover += new System.EventHandler(this.ConfigurationAudit_MouseHover);
            this.pnlAlarms.ResumeLayout(false);
            this.pnlP8.ResumeLayout(false);
            this.pnlP8.PerformLayout();
            this.pnlP7.ResumeLayout(false);
            this.pnlP7.PerformLayout();
            this.pnlP6.ResumeLayout(false);
            this.pnlP6.PerformLayout();
            this.pnlP5.ResumeLayout(false);
            this.pnlP5.PerformLayout();
            this.pnlP4.ResumeLayout(false);
            this.pnlP4.PerformLayout();
            this.pnlP3.ResumeLayout(false);
            this.pnlP3.PerformLayout();
            this.pnlP2.ResumeLayout(false);
            this.pnlP2.PerformLayout();
            this.pnlVOSDownDeviationsLabel.ResumeLayout(false);
            this.pnlVOSDownDeviationsLabel.PerformLayout();
            this.pnlVOSUpDeviationsLabel.ResumeLayout(false);
            this.pnlVOSUpDeviationsLabel.PerformLayout();
            this.pnlVelocityDeviationsLabel.ResumeLayout(false);
            this.pnlVelocityDeviationsLabel.PerformLayout();
            this.pnlVelocityNotValidLabel.ResumeLayout(false);
            this.pnlVelocityNotValidLabel.PerformLayout();
            this.pnlLowSNRDownLabel.ResumeLayout(false);
            this.pnlLowSNRDownLabel.PerformLayout();
            this.pnlLowSNRUpLabel.ResumeLayout(false);
            this.pnlLowSNRUpLabel.PerformLayout();
            this.pnlNoSignalLabel.ResumeLayout(false);
            this.pnlNoSignalLabel.PerformLayout();
            this.pnlGainSplitLabel.ResumeLayout(false);
            this.pnlGainSplitLabel.PerformLayout();
            this.pnlPathStatusLabel.ResumeLayout(false);
            this.pnlPathStatusLabel.PerformLayout();
            this.pnlVOTLabel.ResumeLayout(false);
            this.pnlVOTLabel.PerformLayout();
            this.pnlGainHighLabel.ResumeLayout(false);
            this.pnlGainHighLabel.PerformLayout();
            this.pnlVOSLabel.ResumeLayout(false);
            this.pnlVOSLabel.PerformLayout();
            this.pnlP1.ResumeLayout(false);
            this.pnlP1.PerformLayout();
            this.pnlWaveformFailureLabel.ResumeLayout(false);
            this.pnlWaveformFailureLabel.PerformLayout();
            this.panel34.ResumeLayout(false);
            this.panel34.PerformLayout();
            this.sliderpanel.ResumeLayout(false);
            this.sliderpaneltop.ResumeLayout(false);
            this.pnlMeterAlarms.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.buttonpanel.ResumeLayout(false);
            this.pnlMenu.ResumeLayout(false);
            this.pnlMenu.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.pnlTitle.ResumeLayout(false);
            this.pnlTitle.PerformLayout();
            this.pnlCurrentMeter.ResumeLayout(false);
            this.pnlCurrentMeter.PerformLayout();
            this.pnlMeterAlarms_.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel82.ResumeLayout(false);
            this.panel82.PerformLayout();
            this.panel79.ResumeLayout(false);
            this.panel79.PerformLayout();
            this.panel76.ResumeLayout(false);
            this.panel76.PerformLayout();
            this.panel73.ResumeLayout(false);
            this.panel73.PerformLayout();
            this.panel70.ResumeLayout(false);
            this.panel70.PerformLayout();
            this.panel69.ResumeLayout(false);
            this.panel69.PerformLayout();
            this.panel66.ResumeLayout(false);
            this.panel66.PerformLayout();
            this.panel63.ResumeLayout(false);
            this.panel63.PerformLayout();
            this.panel60.ResumeLayout(false);
            this.panel60.PerformLayout();
            this.panel57.ResumeLayout(false);
            this.panel57.PerformLayout();
            this.panel54.ResumeLayout(false);
            this.panel54.PerformLayout();
            this.panel51.ResumeLayout(false);
            this.panel51.PerformLayout();
            this.panel48.ResumeLayout(false);
            this.panel48.PerformLayout();
            this.panel45.ResumeLayout(false);
            this.panel45.PerformLayout();
            this.panel42.ResumeLayout(false);
            this.panel42.PerformLayout();
            this.panel41.ResumeLayout(false);
            this.panel41.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            this.panel22.ResumeLayout(false);
            this.panel22.PerformLayout();
            this.panel25.ResumeLayout(false);
            this.panel25.PerformLayout();
            this.panel28.ResumeLayout(false);
            this.panel28.PerformLayout();
            this.panel31.ResumeLayout(false);
            this.panel31.PerformLayout();
            this.panel35.ResumeLayout(false);
            this.panel35.PerformLayout();
            this.panel38.ResumeLayout(false);
            this.panel38.PerformLayout();
            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
