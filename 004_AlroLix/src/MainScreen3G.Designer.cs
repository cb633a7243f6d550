using System;
using System.Drawing;
using System.Windows.Forms;

namespace AlroLix
{
    public partial class MainScreen3G : Form
    {
        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlTitle;
        private System.Windows.Forms.Label lblCBM;
        private System.Windows.Forms.Label lblDate;
        public System.Windows.Forms.Label lblNoConnection;
        public System.Windows.Forms.Panel buttonpanel;
        public System.Windows.Forms.Panel sliderpanel;
        public System.Windows.Forms.Panel sliderpaneltop;
        public System.Windows.Forms.Button btnLeftArrow;
        public System.Windows.Forms.Button btnRightArrow;
        private System.Windows.Forms.Button btnHealthOverview;
        private System.Windows.Forms.Button btnChartsandGraphs;
        private System.Windows.Forms.Button btnEventsandDatabase;
        private System.Windows.Forms.Button btnReports;
        private System.Windows.Forms.Button btnTrending;
        public System.Windows.Forms.Button btnWaveform;
        private System.Windows.Forms.Button btnAGA10;
        private System.Windows.Forms.Button btnDiagnostics2;
        private System.Windows.Forms.Button btnConfigurationAudit;
        public System.Windows.Forms.Button btnDeviceUtilities;
        public System.Windows.Forms.Button btnConfigurationWizard;
        private System.Windows.Forms.Button btnReference;
        private System.Windows.Forms.Button btnVelocityProfile;
        private System.Windows.Forms.Button btnAlarms;
        private System.Windows.Forms.Button btnCommunications;
        private System.Windows.Forms.Button btnSecurity;
        private System.Windows.Forms.Button btnSerialLogging;
        private System.Windows.Forms.Panel pnlMeterSelect;
        private System.Windows.Forms.Panel pnlStatus;
        public System.Windows.Forms.Label MeterName;
        public System.Windows.Forms.Label SystemLinkStatusLabel;
        public System.Windows.Forms.PictureBox pbLinkNormalSmall;
        public System.Windows.Forms.PictureBox pbLinkMaintenanceSmall;
        public System.Windows.Forms.PictureBox pbLinkFailSmall;
        private System.Windows.Forms.Label lblFlow;
        private System.Windows.Forms.Label lblTemperature;
        private System.Windows.Forms.Label lblPressure;
        public System.Windows.Forms.Label lblFlowUnits;
        public System.Windows.Forms.Label lblTemperatureUnits;
        public System.Windows.Forms.Label lblPressureUnits;
        public System.Windows.Forms.Label label59;
        public System.Windows.Forms.Timer ClockTimer;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every menu button has the look of the other screens' menus: flat, white text on the
        /// unselected main-button image.
        /// </summary>
        private Button MenuButton(string name, string text, int top, int height, EventHandler click)
        {
            Button b = new System.Windows.Forms.Button();
            b.BackColor = System.Drawing.Color.Transparent;
            b.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
            b.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            b.FlatAppearance.BorderSize = 0;
            b.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            b.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            b.ForeColor = System.Drawing.Color.White;
            b.Location = new System.Drawing.Point(9, top);
            b.Margin = new System.Windows.Forms.Padding(0);
            b.Name = name;
            b.Size = new System.Drawing.Size(208, height);
            b.Text = text;
            b.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            b.UseVisualStyleBackColor = false;
            b.Click += click;
            this.buttonpanel.Controls.Add(b);
            return b;
        }

        private Label ValueLabel(Control parent, string name, string text, int x, int y)
        {
            Label l = new System.Windows.Forms.Label();
            l.AutoSize = true;
            l.Font = new System.Drawing.Font("Calibri", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            l.Location = new System.Drawing.Point(x, y);
            l.Name = name;
            l.Text = text;
            parent.Controls.Add(l);
            return l;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.lblCBM = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblNoConnection = new System.Windows.Forms.Label();
            this.buttonpanel = new System.Windows.Forms.Panel();
            this.sliderpanel = new System.Windows.Forms.Panel();
            this.sliderpaneltop = new System.Windows.Forms.Panel();
            this.btnLeftArrow = new System.Windows.Forms.Button();
            this.btnRightArrow = new System.Windows.Forms.Button();
            this.pnlMeterSelect = new System.Windows.Forms.Panel();
            this.pnlStatus = new System.Windows.Forms.Panel();
            this.pbLinkNormalSmall = new System.Windows.Forms.PictureBox();
            this.pbLinkMaintenanceSmall = new System.Windows.Forms.PictureBox();
            this.pbLinkFailSmall = new System.Windows.Forms.PictureBox();
            this.ClockTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // pnlTitle
            // 
            this.pnlTitle.BackColor = System.Drawing.Color.DarkBlue;
            this.pnlTitle.Controls.Add(this.lblCBM);
            this.pnlTitle.Controls.Add(this.lblNoConnection);
            this.pnlTitle.Controls.Add(this.lblDate);
            this.pnlTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(1016, 24);
            // 
            // lblCBM
            // 
            this.lblCBM.AutoSize = true;
            this.lblCBM.ForeColor = System.Drawing.Color.White;
            this.lblCBM.Location = new System.Drawing.Point(10, 5);
            this.lblCBM.Name = "lblCBM";
            this.lblCBM.Text = "HEALTH OVERVIEW";
            // 
            // lblNoConnection
            // 
            this.lblNoConnection.AutoSize = true;
            this.lblNoConnection.ForeColor = System.Drawing.Color.Red;
            this.lblNoConnection.Location = new System.Drawing.Point(700, 5);
            this.lblNoConnection.Name = "lblNoConnection";
            this.lblNoConnection.Size = new System.Drawing.Size(51, 13);
            this.lblNoConnection.Text = "OFFLINE";
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.ForeColor = System.Drawing.Color.White;
            this.lblDate.Location = new System.Drawing.Point(856, 5);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(128, 13);
            this.lblDate.Text = "05 APRIL 2013  00:00:00";
            // 
            // buttonpanel: the side menu, shown open on this screen
            // 
            this.buttonpanel.Location = new System.Drawing.Point(0, 24);
            this.buttonpanel.Name = "buttonpanel";
            this.buttonpanel.Size = new System.Drawing.Size(226, 680);
            this.btnHealthOverview = MenuButton("btnHealthOverview", "Health Overview", 15, 59, this.btnHealthOverview_Click);
            this.btnHealthOverview.BackgroundImage = global::AlroLix.Properties.Resources.SelectedMainButton;
            this.btnChartsandGraphs = MenuButton("btnChartsandGraphs", "Charts and Graphs", 74, 59, this.btnChartsandGraphs_Click);
            this.btnEventsandDatabase = MenuButton("btnEventsandDatabase", "Events and Database", 133, 59, this.btnEventsandDatabase_Click);
            this.btnReports = MenuButton("btnReports", "Reports", 192, 59, this.btnReports_Click);
            this.btnTrending = MenuButton("btnTrending", "TRENDING", 293, 31, this.btnTrending_Click);
            this.btnWaveform = MenuButton("btnWaveform", "WAVEFORM", 324, 31, this.btnWaveform_Click);
            this.btnAGA10 = MenuButton("btnAGA10", "AGA 10", 355, 31, this.btnAGA10_Click);
            this.btnDiagnostics2 = MenuButton("btnDiagnostics2", "DIAGNOSTICS", 386, 31, this.btnDiagnostics2_Click);
            this.btnConfigurationAudit = MenuButton("btnConfigurationAudit", "HEALTH AUDIT", 417, 31, this.btnConfigurationAudit_Click);
            this.btnDeviceUtilities = MenuButton("btnDeviceUtilities", "DEVICE UTILITIES", 448, 31, this.btnDeviceUtilities_Click);
            this.btnConfigurationWizard = MenuButton("btnConfigurationWizard", "CONFIGURATION WIZARD", 479, 31, this.btnConfigurationWizard_Click);
            this.btnReference = MenuButton("btnReference", "REFERENCE", 510, 31, this.btnReference_Click);
            this.btnVelocityProfile = MenuButton("btnVelocityProfile", "VELOCITY PROFILE", 541, 31, this.btnVelocityProfile_Click);
            this.btnAlarms = MenuButton("btnAlarms", "THRESHOLDS", 572, 31, this.btnAlarms_Click);
            this.btnCommunications = MenuButton("btnCommunications", "COMMUNICATIONS", 613, 31, this.btnCommunications_Click);
            this.btnSecurity = MenuButton("btnSecurity", "SECURITY", 644, 31, this.btnSecurity_Click);
            this.btnSerialLogging = MenuButton("btnSerialLogging", "SERIAL LOGGING", 675, 31, this.btnSerialLogging_Click);
            this.buttonpanel.Size = new System.Drawing.Size(226, 710);
            // 
            // sliderpanel
            // 
            this.sliderpanel.BackColor = System.Drawing.Color.GhostWhite;
            this.sliderpanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sliderpanel.Controls.Add(this.sliderpaneltop);
            this.sliderpanel.Location = new System.Drawing.Point(226, 88);
            this.sliderpanel.Name = "sliderpanel";
            this.sliderpanel.Size = new System.Drawing.Size(36, 624);
            // 
            // sliderpaneltop
            // 
            this.sliderpaneltop.BackColor = System.Drawing.Color.DarkBlue;
            this.sliderpaneltop.BackgroundImage = global::AlroLix.Properties.Resources.Slider_bar;
            this.sliderpaneltop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.sliderpaneltop.Controls.Add(this.btnRightArrow);
            this.sliderpaneltop.Controls.Add(this.btnLeftArrow);
            this.sliderpaneltop.Location = new System.Drawing.Point(1, 0);
            this.sliderpaneltop.Name = "sliderpaneltop";
            this.sliderpaneltop.Size = new System.Drawing.Size(33, 624);
            // 
            // btnRightArrow
            // 
            this.btnRightArrow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRightArrow.FlatAppearance.BorderSize = 0;
            this.btnRightArrow.Image = global::AlroLix.Properties.Resources.Bally_Right_Arrows;
            this.btnRightArrow.Location = new System.Drawing.Point(-5, 15);
            this.btnRightArrow.Name = "btnRightArrow";
            this.btnRightArrow.Size = new System.Drawing.Size(33, 35);
            this.btnRightArrow.Visible = false;
            // 
            // btnLeftArrow
            // 
            this.btnLeftArrow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLeftArrow.FlatAppearance.BorderSize = 0;
            this.btnLeftArrow.Image = global::AlroLix.Properties.Resources.Bally_Left_Arrows;
            this.btnLeftArrow.Location = new System.Drawing.Point(-1, 15);
            this.btnLeftArrow.Name = "btnLeftArrow";
            this.btnLeftArrow.Size = new System.Drawing.Size(33, 35);
            // 
            // pnlMeterSelect: the 16 recent meters
            // 
            this.pnlMeterSelect.Location = new System.Drawing.Point(280, 30);
            this.pnlMeterSelect.Name = "pnlMeterSelect";
            this.pnlMeterSelect.Size = new System.Drawing.Size(730, 52);
            for (int i = 0; i < 16; i++)
            {
                this.btnMeterSelectArray[i] = new System.Windows.Forms.Button();
                this.btnMeterSelectArray[i].Location = new System.Drawing.Point((i % 8) * 90, (i / 8) * 26);
                this.btnMeterSelectArray[i].Name = "btnMeterSelect" + (i + 1).ToString();
                this.btnMeterSelectArray[i].Size = new System.Drawing.Size(88, 24);
                this.btnMeterSelectArray[i].Tag = i;
                this.btnMeterSelectArray[i].Click += new System.EventHandler(this.btnMeterSelect_Click);
                this.pnlMeterSelect.Controls.Add(this.btnMeterSelectArray[i]);
            }
            // 
            // pnlStatus: meter name, link lamps and live values
            // 
            this.pnlStatus.Location = new System.Drawing.Point(280, 100);
            this.pnlStatus.Name = "pnlStatus";
            this.pnlStatus.Size = new System.Drawing.Size(730, 600);
            this.MeterName = ValueLabel(this.pnlStatus, "MeterName", "", 10, 10);
            this.SystemLinkStatusLabel = ValueLabel(this.pnlStatus, "SystemLinkStatusLabel", "NO LINK", 560, 50);
            this.pbLinkNormalSmall.Location = new System.Drawing.Point(440, 50);
            this.pbLinkMaintenanceSmall.Location = new System.Drawing.Point(480, 50);
            this.pbLinkFailSmall.Location = new System.Drawing.Point(520, 50);
            foreach (PictureBox pb in new PictureBox[] { this.pbLinkNormalSmall, this.pbLinkMaintenanceSmall, this.pbLinkFailSmall })
            {
                pb.Size = new System.Drawing.Size(32, 32);
                pb.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
                pb.Image = global::AlroLix.Properties.Resources.GrayStatusTransparentSmall;
                this.pnlStatus.Controls.Add(pb);
            }
            this.lblFlow = ValueLabel(this.pnlStatus, "lblFlow", "0", 10, 120);
            this.lblFlowUnits = ValueLabel(this.pnlStatus, "lblFlowUnits", "ACFH", 200, 120);
            this.lblTemperature = ValueLabel(this.pnlStatus, "lblTemperature", "0", 10, 170);
            this.lblTemperatureUnits = ValueLabel(this.pnlStatus, "lblTemperatureUnits", "F", 200, 170);
            this.lblPressure = ValueLabel(this.pnlStatus, "lblPressure", "0", 10, 220);
            this.lblPressureUnits = ValueLabel(this.pnlStatus, "lblPressureUnits", "psi", 200, 220);
            this.label59 = ValueLabel(this.pnlStatus, "label59", "ACF", 10, 270);
            // 
            // ClockTimer
            // 
            this.ClockTimer.Enabled = true;
            this.ClockTimer.Interval = 1000;
            this.ClockTimer.Tick += new System.EventHandler(this.ClockTimer_Tick);
            // 
            // MainScreen3G
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1016, 734);
            this.Controls.Add(this.pnlStatus);
            this.Controls.Add(this.pnlMeterSelect);
            this.Controls.Add(this.sliderpanel);
            this.Controls.Add(this.buttonpanel);
            this.Controls.Add(this.pnlTitle);
            this.Name = "MainScreen3G";
            this.Text = "Health Overview";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
