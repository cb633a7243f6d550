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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.lblCBM = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblNoConnection = new System.Windows.Forms.Label();
            this.buttonpanel = new System.Windows.Forms.Panel();
            this.btnHealthOverview = new System.Windows.Forms.Button();
            this.btnChartsandGraphs = new System.Windows.Forms.Button();
            this.btnEventsandDatabase = new System.Windows.Forms.Button();
            this.btnReports = new System.Windows.Forms.Button();
            this.btnTrending = new System.Windows.Forms.Button();
            this.btnWaveform = new System.Windows.Forms.Button();
            this.btnAGA10 = new System.Windows.Forms.Button();
            this.btnDiagnostics2 = new System.Windows.Forms.Button();
            this.btnConfigurationAudit = new System.Windows.Forms.Button();
            this.btnDeviceUtilities = new System.Windows.Forms.Button();
            this.btnConfigurationWizard = new System.Windows.Forms.Button();
            this.btnReference = new System.Windows.Forms.Button();
            this.btnVelocityProfile = new System.Windows.Forms.Button();
            this.btnAlarms = new System.Windows.Forms.Button();
            this.btnCommunications = new System.Windows.Forms.Button();
            this.btnSecurity = new System.Windows.Forms.Button();
            this.btnSerialLogging = new System.Windows.Forms.Button();
            this.sliderpanel = new System.Windows.Forms.Panel();
            this.sliderpaneltop = new System.Windows.Forms.Panel();
            this.btnLeftArrow = new System.Windows.Forms.Button();
            this.btnRightArrow = new System.Windows.Forms.Button();
            this.pnlMeterSelect = new System.Windows.Forms.Panel();
            this.btnMeterSelectArray[0] = new System.Windows.Forms.Button();
            this.btnMeterSelectArray[1] = new System.Windows.Forms.Button();
            this.btnMeterSelectArray[2] = new System.Windows.Forms.Button();
            this.btnMeterSelectArray[3] = new System.Windows.Forms.Button();
            this.btnMeterSelectArray[4] = new System.Windows.Forms.Button();
            this.btnMeterSelectArray[5] = new System.Windows.Forms.Button();
            this.btnMeterSelectArray[6] = new System.Windows.Forms.Button();
            this.btnMeterSelectArray[7] = new System.Windows.Forms.Button();
            this.btnMeterSelectArray[8] = new System.Windows.Forms.Button();
            this.btnMeterSelectArray[9] = new System.Windows.Forms.Button();
            this.btnMeterSelectArray[10] = new System.Windows.Forms.Button();
            this.btnMeterSelectArray[11] = new System.Windows.Forms.Button();
            this.btnMeterSelectArray[12] = new System.Windows.Forms.Button();
            this.btnMeterSelectArray[13] = new System.Windows.Forms.Button();
            this.btnMeterSelectArray[14] = new System.Windows.Forms.Button();
            this.btnMeterSelectArray[15] = new System.Windows.Forms.Button();
            this.pnlStatus = new System.Windows.Forms.Panel();
            this.MeterName = new System.Windows.Forms.Label();
            this.SystemLinkStatusLabel = new System.Windows.Forms.Label();
            this.pbLinkNormalSmall = new System.Windows.Forms.PictureBox();
            this.pbLinkMaintenanceSmall = new System.Windows.Forms.PictureBox();
            this.pbLinkFailSmall = new System.Windows.Forms.PictureBox();
            this.lblFlow = new System.Windows.Forms.Label();
            this.lblFlowUnits = new System.Windows.Forms.Label();
            this.lblTemperature = new System.Windows.Forms.Label();
            this.lblTemperatureUnits = new System.Windows.Forms.Label();
            this.lblPressure = new System.Windows.Forms.Label();
            this.lblPressureUnits = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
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
            this.buttonpanel.Controls.Add(this.btnHealthOverview);
            this.buttonpanel.Controls.Add(this.btnChartsandGraphs);
            this.buttonpanel.Controls.Add(this.btnEventsandDatabase);
            this.buttonpanel.Controls.Add(this.btnReports);
            this.buttonpanel.Controls.Add(this.btnTrending);
            this.buttonpanel.Controls.Add(this.btnWaveform);
            this.buttonpanel.Controls.Add(this.btnAGA10);
            this.buttonpanel.Controls.Add(this.btnDiagnostics2);
            this.buttonpanel.Controls.Add(this.btnConfigurationAudit);
            this.buttonpanel.Controls.Add(this.btnDeviceUtilities);
            this.buttonpanel.Controls.Add(this.btnConfigurationWizard);
            this.buttonpanel.Controls.Add(this.btnReference);
            this.buttonpanel.Controls.Add(this.btnVelocityProfile);
            this.buttonpanel.Controls.Add(this.btnAlarms);
            this.buttonpanel.Controls.Add(this.btnCommunications);
            this.buttonpanel.Controls.Add(this.btnSecurity);
            this.buttonpanel.Controls.Add(this.btnSerialLogging);
            this.buttonpanel.Location = new System.Drawing.Point(0, 24);
            this.buttonpanel.Name = "buttonpanel";
            this.buttonpanel.Size = new System.Drawing.Size(226, 710);
            // 
            // btnHealthOverview
            // 
            this.btnHealthOverview.BackColor = System.Drawing.Color.Transparent;
            this.btnHealthOverview.BackgroundImage = global::AlroLix.Properties.Resources.SelectedMainButton;
            this.btnHealthOverview.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnHealthOverview.FlatAppearance.BorderSize = 0;
            this.btnHealthOverview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHealthOverview.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnHealthOverview.ForeColor = System.Drawing.Color.White;
            this.btnHealthOverview.Location = new System.Drawing.Point(9, 15);
            this.btnHealthOverview.Margin = new System.Windows.Forms.Padding(0);
            this.btnHealthOverview.Name = "btnHealthOverview";
            this.btnHealthOverview.Size = new System.Drawing.Size(208, 59);
            this.btnHealthOverview.Text = "Health Overview";
            this.btnHealthOverview.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHealthOverview.UseVisualStyleBackColor = false;
            this.btnHealthOverview.Click += new System.EventHandler(this.btnHealthOverview_Click);
            // 
            // btnChartsandGraphs
            // 
            this.btnChartsandGraphs.BackColor = System.Drawing.Color.Transparent;
            this.btnChartsandGraphs.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
            this.btnChartsandGraphs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnChartsandGraphs.FlatAppearance.BorderSize = 0;
            this.btnChartsandGraphs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChartsandGraphs.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnChartsandGraphs.ForeColor = System.Drawing.Color.White;
            this.btnChartsandGraphs.Location = new System.Drawing.Point(9, 74);
            this.btnChartsandGraphs.Margin = new System.Windows.Forms.Padding(0);
            this.btnChartsandGraphs.Name = "btnChartsandGraphs";
            this.btnChartsandGraphs.Size = new System.Drawing.Size(208, 59);
            this.btnChartsandGraphs.Text = "Charts and Graphs";
            this.btnChartsandGraphs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnChartsandGraphs.UseVisualStyleBackColor = false;
            this.btnChartsandGraphs.Click += new System.EventHandler(this.btnChartsandGraphs_Click);
            // 
            // btnEventsandDatabase
            // 
            this.btnEventsandDatabase.BackColor = System.Drawing.Color.Transparent;
            this.btnEventsandDatabase.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
            this.btnEventsandDatabase.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnEventsandDatabase.FlatAppearance.BorderSize = 0;
            this.btnEventsandDatabase.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEventsandDatabase.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnEventsandDatabase.ForeColor = System.Drawing.Color.White;
            this.btnEventsandDatabase.Location = new System.Drawing.Point(9, 133);
            this.btnEventsandDatabase.Margin = new System.Windows.Forms.Padding(0);
            this.btnEventsandDatabase.Name = "btnEventsandDatabase";
            this.btnEventsandDatabase.Size = new System.Drawing.Size(208, 59);
            this.btnEventsandDatabase.Text = "Events and Database";
            this.btnEventsandDatabase.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEventsandDatabase.UseVisualStyleBackColor = false;
            this.btnEventsandDatabase.Click += new System.EventHandler(this.btnEventsandDatabase_Click);
            // 
            // btnReports
            // 
            this.btnReports.BackColor = System.Drawing.Color.Transparent;
            this.btnReports.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
            this.btnReports.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnReports.FlatAppearance.BorderSize = 0;
            this.btnReports.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReports.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnReports.ForeColor = System.Drawing.Color.White;
            this.btnReports.Location = new System.Drawing.Point(9, 192);
            this.btnReports.Margin = new System.Windows.Forms.Padding(0);
            this.btnReports.Name = "btnReports";
            this.btnReports.Size = new System.Drawing.Size(208, 59);
            this.btnReports.Text = "Reports";
            this.btnReports.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReports.UseVisualStyleBackColor = false;
            this.btnReports.Click += new System.EventHandler(this.btnReports_Click);
            // 
            // btnTrending
            // 
            this.btnTrending.BackColor = System.Drawing.Color.Transparent;
            this.btnTrending.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
            this.btnTrending.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTrending.FlatAppearance.BorderSize = 0;
            this.btnTrending.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTrending.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnTrending.ForeColor = System.Drawing.Color.White;
            this.btnTrending.Location = new System.Drawing.Point(9, 293);
            this.btnTrending.Margin = new System.Windows.Forms.Padding(0);
            this.btnTrending.Name = "btnTrending";
            this.btnTrending.Size = new System.Drawing.Size(208, 31);
            this.btnTrending.Text = "TRENDING";
            this.btnTrending.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTrending.UseVisualStyleBackColor = false;
            this.btnTrending.Click += new System.EventHandler(this.btnTrending_Click);
            // 
            // btnWaveform
            // 
            this.btnWaveform.BackColor = System.Drawing.Color.Transparent;
            this.btnWaveform.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
            this.btnWaveform.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnWaveform.FlatAppearance.BorderSize = 0;
            this.btnWaveform.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWaveform.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnWaveform.ForeColor = System.Drawing.Color.White;
            this.btnWaveform.Location = new System.Drawing.Point(9, 324);
            this.btnWaveform.Margin = new System.Windows.Forms.Padding(0);
            this.btnWaveform.Name = "btnWaveform";
            this.btnWaveform.Size = new System.Drawing.Size(208, 31);
            this.btnWaveform.Text = "WAVEFORM";
            this.btnWaveform.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnWaveform.UseVisualStyleBackColor = false;
            this.btnWaveform.Click += new System.EventHandler(this.btnWaveform_Click);
            // 
            // btnAGA10
            // 
            this.btnAGA10.BackColor = System.Drawing.Color.Transparent;
            this.btnAGA10.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
            this.btnAGA10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAGA10.FlatAppearance.BorderSize = 0;
            this.btnAGA10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAGA10.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnAGA10.ForeColor = System.Drawing.Color.White;
            this.btnAGA10.Location = new System.Drawing.Point(9, 355);
            this.btnAGA10.Margin = new System.Windows.Forms.Padding(0);
            this.btnAGA10.Name = "btnAGA10";
            this.btnAGA10.Size = new System.Drawing.Size(208, 31);
            this.btnAGA10.Text = "AGA 10";
            this.btnAGA10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAGA10.UseVisualStyleBackColor = false;
            this.btnAGA10.Click += new System.EventHandler(this.btnAGA10_Click);
            // 
            // btnDiagnostics2
            // 
            this.btnDiagnostics2.BackColor = System.Drawing.Color.Transparent;
            this.btnDiagnostics2.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
            this.btnDiagnostics2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDiagnostics2.FlatAppearance.BorderSize = 0;
            this.btnDiagnostics2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDiagnostics2.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnDiagnostics2.ForeColor = System.Drawing.Color.White;
            this.btnDiagnostics2.Location = new System.Drawing.Point(9, 386);
            this.btnDiagnostics2.Margin = new System.Windows.Forms.Padding(0);
            this.btnDiagnostics2.Name = "btnDiagnostics2";
            this.btnDiagnostics2.Size = new System.Drawing.Size(208, 31);
            this.btnDiagnostics2.Text = "DIAGNOSTICS";
            this.btnDiagnostics2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDiagnostics2.UseVisualStyleBackColor = false;
            this.btnDiagnostics2.Click += new System.EventHandler(this.btnDiagnostics2_Click);
            // 
            // btnConfigurationAudit
            // 
            this.btnConfigurationAudit.BackColor = System.Drawing.Color.Transparent;
            this.btnConfigurationAudit.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
            this.btnConfigurationAudit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnConfigurationAudit.FlatAppearance.BorderSize = 0;
            this.btnConfigurationAudit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConfigurationAudit.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnConfigurationAudit.ForeColor = System.Drawing.Color.White;
            this.btnConfigurationAudit.Location = new System.Drawing.Point(9, 417);
            this.btnConfigurationAudit.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfigurationAudit.Name = "btnConfigurationAudit";
            this.btnConfigurationAudit.Size = new System.Drawing.Size(208, 31);
            this.btnConfigurationAudit.Text = "HEALTH AUDIT";
            this.btnConfigurationAudit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnConfigurationAudit.UseVisualStyleBackColor = false;
            this.btnConfigurationAudit.Click += new System.EventHandler(this.btnConfigurationAudit_Click);
            // 
            // btnDeviceUtilities
            // 
            this.btnDeviceUtilities.BackColor = System.Drawing.Color.Transparent;
            this.btnDeviceUtilities.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
            this.btnDeviceUtilities.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDeviceUtilities.FlatAppearance.BorderSize = 0;
            this.btnDeviceUtilities.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeviceUtilities.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnDeviceUtilities.ForeColor = System.Drawing.Color.White;
            this.btnDeviceUtilities.Location = new System.Drawing.Point(9, 448);
            this.btnDeviceUtilities.Margin = new System.Windows.Forms.Padding(0);
            this.btnDeviceUtilities.Name = "btnDeviceUtilities";
            this.btnDeviceUtilities.Size = new System.Drawing.Size(208, 31);
            this.btnDeviceUtilities.Text = "DEVICE UTILITIES";
            this.btnDeviceUtilities.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDeviceUtilities.UseVisualStyleBackColor = false;
            this.btnDeviceUtilities.Click += new System.EventHandler(this.btnDeviceUtilities_Click);
            // 
            // btnConfigurationWizard
            // 
            this.btnConfigurationWizard.BackColor = System.Drawing.Color.Transparent;
            this.btnConfigurationWizard.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
            this.btnConfigurationWizard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnConfigurationWizard.FlatAppearance.BorderSize = 0;
            this.btnConfigurationWizard.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConfigurationWizard.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnConfigurationWizard.ForeColor = System.Drawing.Color.White;
            this.btnConfigurationWizard.Location = new System.Drawing.Point(9, 479);
            this.btnConfigurationWizard.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfigurationWizard.Name = "btnConfigurationWizard";
            this.btnConfigurationWizard.Size = new System.Drawing.Size(208, 31);
            this.btnConfigurationWizard.Text = "CONFIGURATION WIZARD";
            this.btnConfigurationWizard.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnConfigurationWizard.UseVisualStyleBackColor = false;
            this.btnConfigurationWizard.Click += new System.EventHandler(this.btnConfigurationWizard_Click);
            // 
            // btnReference
            // 
            this.btnReference.BackColor = System.Drawing.Color.Transparent;
            this.btnReference.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
            this.btnReference.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnReference.FlatAppearance.BorderSize = 0;
            this.btnReference.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReference.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnReference.ForeColor = System.Drawing.Color.White;
            this.btnReference.Location = new System.Drawing.Point(9, 510);
            this.btnReference.Margin = new System.Windows.Forms.Padding(0);
            this.btnReference.Name = "btnReference";
            this.btnReference.Size = new System.Drawing.Size(208, 31);
            this.btnReference.Text = "REFERENCE";
            this.btnReference.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReference.UseVisualStyleBackColor = false;
            this.btnReference.Click += new System.EventHandler(this.btnReference_Click);
            // 
            // btnVelocityProfile
            // 
            this.btnVelocityProfile.BackColor = System.Drawing.Color.Transparent;
            this.btnVelocityProfile.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
            this.btnVelocityProfile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnVelocityProfile.FlatAppearance.BorderSize = 0;
            this.btnVelocityProfile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVelocityProfile.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnVelocityProfile.ForeColor = System.Drawing.Color.White;
            this.btnVelocityProfile.Location = new System.Drawing.Point(9, 541);
            this.btnVelocityProfile.Margin = new System.Windows.Forms.Padding(0);
            this.btnVelocityProfile.Name = "btnVelocityProfile";
            this.btnVelocityProfile.Size = new System.Drawing.Size(208, 31);
            this.btnVelocityProfile.Text = "VELOCITY PROFILE";
            this.btnVelocityProfile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVelocityProfile.UseVisualStyleBackColor = false;
            this.btnVelocityProfile.Click += new System.EventHandler(this.btnVelocityProfile_Click);
            // 
            // btnAlarms
            // 
            this.btnAlarms.BackColor = System.Drawing.Color.Transparent;
            this.btnAlarms.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
            this.btnAlarms.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAlarms.FlatAppearance.BorderSize = 0;
            this.btnAlarms.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAlarms.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnAlarms.ForeColor = System.Drawing.Color.White;
            this.btnAlarms.Location = new System.Drawing.Point(9, 572);
            this.btnAlarms.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlarms.Name = "btnAlarms";
            this.btnAlarms.Size = new System.Drawing.Size(208, 31);
            this.btnAlarms.Text = "THRESHOLDS";
            this.btnAlarms.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAlarms.UseVisualStyleBackColor = false;
            this.btnAlarms.Click += new System.EventHandler(this.btnAlarms_Click);
            // 
            // btnCommunications
            // 
            this.btnCommunications.BackColor = System.Drawing.Color.Transparent;
            this.btnCommunications.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
            this.btnCommunications.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCommunications.FlatAppearance.BorderSize = 0;
            this.btnCommunications.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCommunications.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnCommunications.ForeColor = System.Drawing.Color.White;
            this.btnCommunications.Location = new System.Drawing.Point(9, 613);
            this.btnCommunications.Margin = new System.Windows.Forms.Padding(0);
            this.btnCommunications.Name = "btnCommunications";
            this.btnCommunications.Size = new System.Drawing.Size(208, 31);
            this.btnCommunications.Text = "COMMUNICATIONS";
            this.btnCommunications.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCommunications.UseVisualStyleBackColor = false;
            this.btnCommunications.Click += new System.EventHandler(this.btnCommunications_Click);
            // 
            // btnSecurity
            // 
            this.btnSecurity.BackColor = System.Drawing.Color.Transparent;
            this.btnSecurity.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
            this.btnSecurity.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSecurity.FlatAppearance.BorderSize = 0;
            this.btnSecurity.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSecurity.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnSecurity.ForeColor = System.Drawing.Color.White;
            this.btnSecurity.Location = new System.Drawing.Point(9, 644);
            this.btnSecurity.Margin = new System.Windows.Forms.Padding(0);
            this.btnSecurity.Name = "btnSecurity";
            this.btnSecurity.Size = new System.Drawing.Size(208, 31);
            this.btnSecurity.Text = "SECURITY";
            this.btnSecurity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSecurity.UseVisualStyleBackColor = false;
            this.btnSecurity.Click += new System.EventHandler(this.btnSecurity_Click);
            // 
            // btnSerialLogging
            // 
            this.btnSerialLogging.BackColor = System.Drawing.Color.Transparent;
            this.btnSerialLogging.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
            this.btnSerialLogging.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSerialLogging.FlatAppearance.BorderSize = 0;
            this.btnSerialLogging.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSerialLogging.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnSerialLogging.ForeColor = System.Drawing.Color.White;
            this.btnSerialLogging.Location = new System.Drawing.Point(9, 675);
            this.btnSerialLogging.Margin = new System.Windows.Forms.Padding(0);
            this.btnSerialLogging.Name = "btnSerialLogging";
            this.btnSerialLogging.Size = new System.Drawing.Size(208, 31);
            this.btnSerialLogging.Text = "SERIAL LOGGING";
            this.btnSerialLogging.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSerialLogging.UseVisualStyleBackColor = false;
            this.btnSerialLogging.Click += new System.EventHandler(this.btnSerialLogging_Click);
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
            this.pnlMeterSelect.Controls.Add(this.btnMeterSelectArray[0]);
            this.pnlMeterSelect.Controls.Add(this.btnMeterSelectArray[1]);
            this.pnlMeterSelect.Controls.Add(this.btnMeterSelectArray[2]);
            this.pnlMeterSelect.Controls.Add(this.btnMeterSelectArray[3]);
            this.pnlMeterSelect.Controls.Add(this.btnMeterSelectArray[4]);
            this.pnlMeterSelect.Controls.Add(this.btnMeterSelectArray[5]);
            this.pnlMeterSelect.Controls.Add(this.btnMeterSelectArray[6]);
            this.pnlMeterSelect.Controls.Add(this.btnMeterSelectArray[7]);
            this.pnlMeterSelect.Controls.Add(this.btnMeterSelectArray[8]);
            this.pnlMeterSelect.Controls.Add(this.btnMeterSelectArray[9]);
            this.pnlMeterSelect.Controls.Add(this.btnMeterSelectArray[10]);
            this.pnlMeterSelect.Controls.Add(this.btnMeterSelectArray[11]);
            this.pnlMeterSelect.Controls.Add(this.btnMeterSelectArray[12]);
            this.pnlMeterSelect.Controls.Add(this.btnMeterSelectArray[13]);
            this.pnlMeterSelect.Controls.Add(this.btnMeterSelectArray[14]);
            this.pnlMeterSelect.Controls.Add(this.btnMeterSelectArray[15]);
            this.pnlMeterSelect.Location = new System.Drawing.Point(280, 30);
            this.pnlMeterSelect.Name = "pnlMeterSelect";
            this.pnlMeterSelect.Size = new System.Drawing.Size(730, 52);
            // 
            // btnMeterSelect1
            // 
            this.btnMeterSelectArray[0].Location = new System.Drawing.Point(0, 0);
            this.btnMeterSelectArray[0].Name = "btnMeterSelect1";
            this.btnMeterSelectArray[0].Size = new System.Drawing.Size(88, 24);
            this.btnMeterSelectArray[0].Tag = 0;
            this.btnMeterSelectArray[0].Click += new System.EventHandler(this.btnMeterSelect_Click);
            // 
            // btnMeterSelect2
            // 
            this.btnMeterSelectArray[1].Location = new System.Drawing.Point(90, 0);
            this.btnMeterSelectArray[1].Name = "btnMeterSelect2";
            this.btnMeterSelectArray[1].Size = new System.Drawing.Size(88, 24);
            this.btnMeterSelectArray[1].Tag = 1;
            this.btnMeterSelectArray[1].Click += new System.EventHandler(this.btnMeterSelect_Click);
            // 
            // btnMeterSelect3
            // 
            this.btnMeterSelectArray[2].Location = new System.Drawing.Point(180, 0);
            this.btnMeterSelectArray[2].Name = "btnMeterSelect3";
            this.btnMeterSelectArray[2].Size = new System.Drawing.Size(88, 24);
            this.btnMeterSelectArray[2].Tag = 2;
            this.btnMeterSelectArray[2].Click += new System.EventHandler(this.btnMeterSelect_Click);
            // 
            // btnMeterSelect4
            // 
            this.btnMeterSelectArray[3].Location = new System.Drawing.Point(270, 0);
            this.btnMeterSelectArray[3].Name = "btnMeterSelect4";
            this.btnMeterSelectArray[3].Size = new System.Drawing.Size(88, 24);
            this.btnMeterSelectArray[3].Tag = 3;
            this.btnMeterSelectArray[3].Click += new System.EventHandler(this.btnMeterSelect_Click);
            // 
            // btnMeterSelect5
            // 
            this.btnMeterSelectArray[4].Location = new System.Drawing.Point(360, 0);
            this.btnMeterSelectArray[4].Name = "btnMeterSelect5";
            this.btnMeterSelectArray[4].Size = new System.Drawing.Size(88, 24);
            this.btnMeterSelectArray[4].Tag = 4;
            this.btnMeterSelectArray[4].Click += new System.EventHandler(this.btnMeterSelect_Click);
            // 
            // btnMeterSelect6
            // 
            this.btnMeterSelectArray[5].Location = new System.Drawing.Point(450, 0);
            this.btnMeterSelectArray[5].Name = "btnMeterSelect6";
            this.btnMeterSelectArray[5].Size = new System.Drawing.Size(88, 24);
            this.btnMeterSelectArray[5].Tag = 5;
            this.btnMeterSelectArray[5].Click += new System.EventHandler(this.btnMeterSelect_Click);
            // 
            // btnMeterSelect7
            // 
            this.btnMeterSelectArray[6].Location = new System.Drawing.Point(540, 0);
            this.btnMeterSelectArray[6].Name = "btnMeterSelect7";
            this.btnMeterSelectArray[6].Size = new System.Drawing.Size(88, 24);
            this.btnMeterSelectArray[6].Tag = 6;
            this.btnMeterSelectArray[6].Click += new System.EventHandler(this.btnMeterSelect_Click);
            // 
            // btnMeterSelect8
            // 
            this.btnMeterSelectArray[7].Location = new System.Drawing.Point(630, 0);
            this.btnMeterSelectArray[7].Name = "btnMeterSelect8";
            this.btnMeterSelectArray[7].Size = new System.Drawing.Size(88, 24);
            this.btnMeterSelectArray[7].Tag = 7;
            this.btnMeterSelectArray[7].Click += new System.EventHandler(this.btnMeterSelect_Click);
            // 
            // btnMeterSelect9
            // 
            this.btnMeterSelectArray[8].Location = new System.Drawing.Point(0, 26);
            this.btnMeterSelectArray[8].Name = "btnMeterSelect9";
            this.btnMeterSelectArray[8].Size = new System.Drawing.Size(88, 24);
            this.btnMeterSelectArray[8].Tag = 8;
            this.btnMeterSelectArray[8].Click += new System.EventHandler(this.btnMeterSelect_Click);
            // 
            // btnMeterSelect10
            // 
            this.btnMeterSelectArray[9].Location = new System.Drawing.Point(90, 26);
            this.btnMeterSelectArray[9].Name = "btnMeterSelect10";
            this.btnMeterSelectArray[9].Size = new System.Drawing.Size(88, 24);
            this.btnMeterSelectArray[9].Tag = 9;
            this.btnMeterSelectArray[9].Click += new System.EventHandler(this.btnMeterSelect_Click);
            // 
            // btnMeterSelect11
            // 
            this.btnMeterSelectArray[10].Location = new System.Drawing.Point(180, 26);
            this.btnMeterSelectArray[10].Name = "btnMeterSelect11";
            this.btnMeterSelectArray[10].Size = new System.Drawing.Size(88, 24);
            this.btnMeterSelectArray[10].Tag = 10;
            this.btnMeterSelectArray[10].Click += new System.EventHandler(this.btnMeterSelect_Click);
            // 
            // btnMeterSelect12
            // 
            this.btnMeterSelectArray[11].Location = new System.Drawing.Point(270, 26);
            this.btnMeterSelectArray[11].Name = "btnMeterSelect12";
            this.btnMeterSelectArray[11].Size = new System.Drawing.Size(88, 24);
            this.btnMeterSelectArray[11].Tag = 11;
            this.btnMeterSelectArray[11].Click += new System.EventHandler(this.btnMeterSelect_Click);
            // 
            // btnMeterSelect13
            // 
            this.btnMeterSelectArray[12].Location = new System.Drawing.Point(360, 26);
            this.btnMeterSelectArray[12].Name = "btnMeterSelect13";
            this.btnMeterSelectArray[12].Size = new System.Drawing.Size(88, 24);
            this.btnMeterSelectArray[12].Tag = 12;
            this.btnMeterSelectArray[12].Click += new System.EventHandler(this.btnMeterSelect_Click);
            // 
            // btnMeterSelect14
            // 
            this.btnMeterSelectArray[13].Location = new System.Drawing.Point(450, 26);
            this.btnMeterSelectArray[13].Name = "btnMeterSelect14";
            this.btnMeterSelectArray[13].Size = new System.Drawing.Size(88, 24);
            this.btnMeterSelectArray[13].Tag = 13;
            this.btnMeterSelectArray[13].Click += new System.EventHandler(this.btnMeterSelect_Click);
            // 
            // btnMeterSelect15
            // 
            this.btnMeterSelectArray[14].Location = new System.Drawing.Point(540, 26);
            this.btnMeterSelectArray[14].Name = "btnMeterSelect15";
            this.btnMeterSelectArray[14].Size = new System.Drawing.Size(88, 24);
            this.btnMeterSelectArray[14].Tag = 14;
            this.btnMeterSelectArray[14].Click += new System.EventHandler(this.btnMeterSelect_Click);
            // 
            // btnMeterSelect16
            // 
            this.btnMeterSelectArray[15].Location = new System.Drawing.Point(630, 26);
            this.btnMeterSelectArray[15].Name = "btnMeterSelect16";
            this.btnMeterSelectArray[15].Size = new System.Drawing.Size(88, 24);
            this.btnMeterSelectArray[15].Tag = 15;
            this.btnMeterSelectArray[15].Click += new System.EventHandler(this.btnMeterSelect_Click);
            // 
            // pnlStatus: meter name, link lamps and live values
            // 
            this.pnlStatus.Controls.Add(this.MeterName);
            this.pnlStatus.Controls.Add(this.SystemLinkStatusLabel);
            this.pnlStatus.Controls.Add(this.pbLinkNormalSmall);
            this.pnlStatus.Controls.Add(this.pbLinkMaintenanceSmall);
            this.pnlStatus.Controls.Add(this.pbLinkFailSmall);
            this.pnlStatus.Controls.Add(this.lblFlow);
            this.pnlStatus.Controls.Add(this.lblFlowUnits);
            this.pnlStatus.Controls.Add(this.lblTemperature);
            this.pnlStatus.Controls.Add(this.lblTemperatureUnits);
            this.pnlStatus.Controls.Add(this.lblPressure);
            this.pnlStatus.Controls.Add(this.lblPressureUnits);
            this.pnlStatus.Controls.Add(this.label59);
            this.pnlStatus.Location = new System.Drawing.Point(280, 100);
            this.pnlStatus.Name = "pnlStatus";
            this.pnlStatus.Size = new System.Drawing.Size(730, 600);
            // 
            // MeterName
            // 
            this.MeterName.AutoSize = true;
            this.MeterName.Font = new System.Drawing.Font("Calibri", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MeterName.Location = new System.Drawing.Point(10, 10);
            this.MeterName.Name = "MeterName";
            this.MeterName.Text = "";
            // 
            // SystemLinkStatusLabel
            // 
            this.SystemLinkStatusLabel.AutoSize = true;
            this.SystemLinkStatusLabel.Font = new System.Drawing.Font("Calibri", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SystemLinkStatusLabel.Location = new System.Drawing.Point(560, 50);
            this.SystemLinkStatusLabel.Name = "SystemLinkStatusLabel";
            this.SystemLinkStatusLabel.Text = "NO LINK";
            // 
            // pbLinkNormalSmall
            // 
            this.pbLinkNormalSmall.Image = global::AlroLix.Properties.Resources.GrayStatusTransparentSmall;
            this.pbLinkNormalSmall.Location = new System.Drawing.Point(440, 50);
            this.pbLinkNormalSmall.Name = "pbLinkNormalSmall";
            this.pbLinkNormalSmall.Size = new System.Drawing.Size(32, 32);
            this.pbLinkNormalSmall.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // pbLinkMaintenanceSmall
            // 
            this.pbLinkMaintenanceSmall.Image = global::AlroLix.Properties.Resources.GrayStatusTransparentSmall;
            this.pbLinkMaintenanceSmall.Location = new System.Drawing.Point(480, 50);
            this.pbLinkMaintenanceSmall.Name = "pbLinkMaintenanceSmall";
            this.pbLinkMaintenanceSmall.Size = new System.Drawing.Size(32, 32);
            this.pbLinkMaintenanceSmall.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // pbLinkFailSmall
            // 
            this.pbLinkFailSmall.Image = global::AlroLix.Properties.Resources.GrayStatusTransparentSmall;
            this.pbLinkFailSmall.Location = new System.Drawing.Point(520, 50);
            this.pbLinkFailSmall.Name = "pbLinkFailSmall";
            this.pbLinkFailSmall.Size = new System.Drawing.Size(32, 32);
            this.pbLinkFailSmall.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // lblFlow
            // 
            this.lblFlow.AutoSize = true;
            this.lblFlow.Font = new System.Drawing.Font("Calibri", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFlow.Location = new System.Drawing.Point(10, 120);
            this.lblFlow.Name = "lblFlow";
            this.lblFlow.Text = "0";
            // 
            // lblFlowUnits
            // 
            this.lblFlowUnits.AutoSize = true;
            this.lblFlowUnits.Font = new System.Drawing.Font("Calibri", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFlowUnits.Location = new System.Drawing.Point(200, 120);
            this.lblFlowUnits.Name = "lblFlowUnits";
            this.lblFlowUnits.Text = "ACFH";
            // 
            // lblTemperature
            // 
            this.lblTemperature.AutoSize = true;
            this.lblTemperature.Font = new System.Drawing.Font("Calibri", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTemperature.Location = new System.Drawing.Point(10, 170);
            this.lblTemperature.Name = "lblTemperature";
            this.lblTemperature.Text = "0";
            // 
            // lblTemperatureUnits
            // 
            this.lblTemperatureUnits.AutoSize = true;
            this.lblTemperatureUnits.Font = new System.Drawing.Font("Calibri", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTemperatureUnits.Location = new System.Drawing.Point(200, 170);
            this.lblTemperatureUnits.Name = "lblTemperatureUnits";
            this.lblTemperatureUnits.Text = "F";
            // 
            // lblPressure
            // 
            this.lblPressure.AutoSize = true;
            this.lblPressure.Font = new System.Drawing.Font("Calibri", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPressure.Location = new System.Drawing.Point(10, 220);
            this.lblPressure.Name = "lblPressure";
            this.lblPressure.Text = "0";
            // 
            // lblPressureUnits
            // 
            this.lblPressureUnits.AutoSize = true;
            this.lblPressureUnits.Font = new System.Drawing.Font("Calibri", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPressureUnits.Location = new System.Drawing.Point(200, 220);
            this.lblPressureUnits.Name = "lblPressureUnits";
            this.lblPressureUnits.Text = "psi";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Font = new System.Drawing.Font("Calibri", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label59.Location = new System.Drawing.Point(10, 270);
            this.label59.Name = "label59";
            this.label59.Text = "ACF";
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
