/*
 * Lets an operator log in to, log out of, or add a user on a connected meter. It does this by
 * writing encoded credentials and commands to holding registers and then polling status register
 * 2000. The Enter click packs the username and password into eight 16-bit words with
 * GenerateNewStylePassword and sends them through the main screen's Fetcher. It then polls every
 * 100 ms for up to four seconds, and a status whose last decimal digit is 1 to 4 counts as
 * success. Results go to the main screen's SecurityParameters, while this form keeps the last
 * status and success flag between clicks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading;

namespace AlroLix
{
    public class Security : Form
    {
        /// <summary>
        /// Supplies the Fetcher and SecurityParameters used by Enter; only the two-argument
        /// constructor sets it.
        /// </summary>
        MainScreen3G myMainScreen3G;
        Security Security1;
        /// <summary>
        /// Both this flag and the status below persist across clicks; if no action radio is
        /// checked, their previous values are copied to SecurityParameters again.
        /// </summary>
        private bool G3PasswordOK = false;
        private UInt16 G3LoginStatus = 0;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblMeterUsername;
        private System.Windows.Forms.TextBox txtMeterUsername;
        private System.Windows.Forms.Label lblMeterPassword;
        private System.Windows.Forms.TextBox txtMeterPassword;
        private System.Windows.Forms.GroupBox grpAccessLevel;
        private System.Windows.Forms.RadioButton radioAdministrative;
        private System.Windows.Forms.RadioButton radioMaintenance;
        private System.Windows.Forms.RadioButton radioUser;
        private System.Windows.Forms.RadioButton radioAny;
        private System.Windows.Forms.GroupBox grpAction;
        private System.Windows.Forms.RadioButton radioAddUser;
        private System.Windows.Forms.RadioButton radioLogout;
        private System.Windows.Forms.RadioButton radioLogin;
        private System.Windows.Forms.ComboBox comboUsernameEntryIndex;
        private System.Windows.Forms.Label lblUsernameEntryIndex;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnEnter;
        private System.Windows.Forms.Label lblPasswordSuccess;
        private System.Windows.Forms.CheckBox chkFakeSuccess;

        /// <summary>
        /// Leaves myMainScreen3G null, so clicking Enter on a form built this way throws on the
        /// handler's first line.
        /// </summary>
        public Security()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only the main screen is kept; the second argument is not stored.
        /// </summary>
        public Security(MainScreen3G myMainScreen3G, Security Security1)
        {
            InitializeComponent();
            this.myMainScreen3G = myMainScreen3G;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Hides instead of disposing, so the same instance, with its typed text and choices,
            // can be shown again.
            this.Visible = false;
        }

        /// <summary>
        /// Packs up to the first eight characters, two per word and high byte first, into four
        /// UInt16 words; unused words stay 0. Example "ABC": Line gets 0x41, 0x42, 0x43, 0, so the
        /// result is 0x4142, 0x4300, 0, 0. An empty string gives four zeros.
        /// </summary>
        public UInt16[] GenerateNewStylePassword(String PasswordString)
        {
            Int32 Index;
            UInt16[] Number = new UInt16[257];
            Byte[] Line = new Byte[257];
            String Temp2;
            int Length;
            String Temp;
            UInt16[] Temp3 = new UInt16[4];

            for (Index = 0; Index < 4; Index++)
            {
                Temp3[Index] = 0;
                Number[Index] = 0;
            }
            for (Index = 0; Index < 8; Index++)
            {
                Line[Index] = 0;
            }
            String Temp4 = PasswordString;
            Char[] CharArray = Temp4.ToCharArray();
            // Reversing and then taking the last character on each pass puts the characters into
            // Line in their original order.
            Array.Reverse(CharArray);

            Temp2 = new string(CharArray);
            Length = Temp2.Length;

            for (Index = 0; Index < Length; Index++)
            {
                Temp = "";
                Char[] GetChar = Temp2.ToCharArray();
                int GetCharIndex = Temp2.Length;
                Temp = GetChar[GetCharIndex - 1].ToString();
                Char[] GetValueChar = Temp.ToCharArray();
                // The cast keeps the low 8 bits of each character.
                Line[Index] = (Byte)GetValueChar[0];
                Temp2 = Temp2.Substring(0, Temp2.Length - 1);
            }
            // Length / 2 + Length % 2 rounds up, so an odd final character is paired with a zero
            // byte from the zero-initialized Line.
            for (Index = 0; Index < Length / 2 + Length % 2; Index++)
            {
                Number[Index] = Convert.ToUInt16((Line[Index * 2] & 0xFF) << 8);
                Number[Index] = Convert.ToUInt16(Number[Index] + (Line[Index * 2 + 1] & 0xFF));
            }
            // The copy stops at four words, so characters past the eighth are dropped.
            for (Index = 0; (Index < (Length / 2 + Length % 2)) && (Index < Temp3.Length); Index++)
            {
                Temp3[Index] = Number[Index];
            }
            return (Temp3);
        }        
           
        // Both go through the connected meter's Fetcher (no meter: nothing is written, nothing read).
        private void WriteModbusIntRegister(UInt16 RegNum, UInt16 RegValue)
        {
            if (myMainScreen3G.myFetch == null) return;
            myMainScreen3G.myFetch.WritePointByHr(RegNum, RegValue, true);
        }

        private void ReadModbusInputIntRegisters(UInt16 RegNum, UInt16[] RegValueArray, UInt16 NumRegister, UInt16 Timeout)
        {
            if (myMainScreen3G.myFetch == null) return;
            for (int i = 0; i < NumRegister; i++)
            {
                // One register is read per call, at RegNum + i, and the result is narrowed to 16
                // bits.
                RegValueArray[i] = (UInt16)myMainScreen3G.myFetch.ReadPointByHrIr(0xFFFF, (UInt16)(RegNum + i), (UInt16)0);
            }
        }

        private void btnEnter_Click(object sender, EventArgs e)
        {
            // The raw text is saved before any meter traffic, so it is stored even when the
            // operation fails.
            myMainScreen3G.SecurityParameters.MeterUsername = txtMeterUsername.Text;
            myMainScreen3G.SecurityParameters.MeterPassword = txtMeterPassword.Text;

            UInt16[] Temp = new UInt16[4];
            UInt16[] Temp2 = new UInt16[4];
            // Words 0 to 3 hold the username and words 4 to 7 the password; this is the order
            // written to registers 65200 to 65207.
            UInt16[] BuildBigPassword = new UInt16[8];
            UInt16 Index;
            UInt16[] PasswordArray = new UInt16[4];
            UInt16[] UsernameArray = new UInt16[4];

            PasswordArray = GenerateNewStylePassword(txtMeterPassword.Text);
            for (Index = 0; Index < 4; Index++)
            {
                Temp[Index] = PasswordArray[Index];
                BuildBigPassword[Index + 4] = PasswordArray[Index];
            }
            UsernameArray = GenerateNewStylePassword(txtMeterUsername.Text);
            bool FakeWorking = false;
            // Starts at 1, so Add User with no access-level radio checked still writes 1, and the
            // later range check always passes.
            UInt16 AccessLevel = 1;
            UInt16 LoginResultStatus = AccessLevel;
            if (chkFakeSuccess.Checked)
            {
                FakeWorking = true;
            }

            for (Int32 i = 0; i < 4; i++)
            {
                Temp2[i] = UsernameArray[i];
                BuildBigPassword[i] = UsernameArray[i];
            }

            if (radioAddUser.Checked)
            {
                for (Index = 0; Index < 8; Index++)
                {
                    // Each of the eight credential writes is followed by a 100 ms pause.
                    WriteModbusIntRegister((UInt16)(65200 + Index), BuildBigPassword[Index]);
                    Thread.Sleep(100);
                }

                if (radioAny.Checked == true)
                {
                    AccessLevel = 1;
                }
                else if (radioUser.Checked == true)
                {
                    AccessLevel = 2;
                }
                else if (radioMaintenance.Checked == true)
                {
                    AccessLevel = 3;
                }
                else if (radioAdministrative.Checked == true)
                {
                    AccessLevel = 4;
                }

                if (AccessLevel >= 1 && AccessLevel <= 4)
                {
                    WriteModbusIntRegister(65209, AccessLevel);
                }

                Thread.Sleep(100);
                UInt16 Index2 = (UInt16)(comboUsernameEntryIndex.SelectedIndex);
                // SelectedIndex is -1 when nothing is chosen, and then register 65210 is not
                // written. Items "1" to "8" are indices 0 to 7, which become 1 to 8.
                if ((comboUsernameEntryIndex.SelectedIndex >= 0) && (comboUsernameEntryIndex.SelectedIndex <= 7))
                {
                    WriteModbusIntRegister(65210, (UInt16)(Index2 + 1));
                }
                Thread.Sleep(100);
                // Written last, after the credentials, access level and entry index are in place.
                WriteModbusIntRegister(65211, 1);

                Thread.Sleep(100);
                UInt16[] Register2 = new UInt16[48];
                UInt16 ModbusIntChannelStart = 2000;
                UInt16 NumChannelLoop = 0;
                bool LoginLoop = false;
                DateTime CurrentTime = DateTime.Now;
                DateTime EndTime = CurrentTime.AddSeconds(4);

                // Each pass sleeps 100 ms, so there are roughly 40 reads before the four-second
                // limit. With no Fetcher, Register2 stays 0 and the loop runs until it times out.
                while ((CurrentTime < EndTime) && (LoginLoop == false))
                {
                    NumChannelLoop = (UInt16)(NumChannelLoop + 1);

                    // With Fake Success checked, after more than 20 passes (about two seconds) the
                    // status is set to 14, whose last digit is 4.
                    if ((FakeWorking == true) && (NumChannelLoop > 20))
                    {
                        Register2[0] = 14;
                    }
                    Thread.Sleep(100);
                    CurrentTime = DateTime.Now;
                    ReadModbusInputIntRegisters(ModbusIntChannelStart, Register2, 1, 2000);
                    // Example: a status of 14 gives 14 % 10 = 4 and ends the wait; a status of 10
                    // gives 0 and the loop keeps polling.
                    if (((Register2[0] % 10) >= 1) && ((Register2[0] % 10) <= 4))
                    {
                        LoginLoop = true;
                    }
                }
                // Fake Success replaces whatever value the meter returned.
                if (FakeWorking == true)
                {
                    Register2[0] = 14;
                }
                G3LoginStatus = Register2[0];
                if (((Register2[0] % 10) >= 1) && ((Register2[0] % 10) <= 4))
                {
                    G3PasswordOK = true;
                    lblPasswordSuccess.Text = "Password Successfully Set";
                }
                else
                {
                    G3PasswordOK = false;
                    lblPasswordSuccess.Text = "Password Set Failure";
                }
                // The last digit becomes the reported access level; it is 0 or 5 to 9 when the
                // step failed.
                LoginResultStatus = (UInt16)(Register2[0] % 10); 
            }
            else if (radioLogin.Checked)
            {
                for (Index = 0; Index < 8; Index++)
                {
                    WriteModbusIntRegister((UInt16)(65200 + Index), BuildBigPassword[Index]);
                    Thread.Sleep(100);
                }
                // Login is triggered only after all eight credential words are written.
                WriteModbusIntRegister(65208, 1);

                UInt16[] Register2 = new UInt16[48];
                UInt16 ModbusIntChannelStart = 2000;
                UInt16 NumChannelLoop = 0;
                bool LoginLoop = false;
                DateTime CurrentTime = DateTime.Now;
                DateTime EndTime = CurrentTime.AddSeconds(4);

                while ((CurrentTime < EndTime) && (LoginLoop == false))
                {
                    NumChannelLoop = (UInt16)(NumChannelLoop + 1);

                    if ((FakeWorking == true) && (NumChannelLoop > 20))
                    {
                        Register2[0] = 4;
                    }
                    Thread.Sleep(100);
                    CurrentTime = DateTime.Now;
                    ReadModbusInputIntRegisters(ModbusIntChannelStart, Register2, 1, 2000);
                    if (((Register2[0] % 10) >= 1) && ((Register2[0] % 10) <= 4))
                    {
                        LoginLoop = true;
                    }
                }
                if (FakeWorking == true)
                {
                    Register2[0] = 4;
                }
                G3LoginStatus = Register2[0];
                if (((Register2[0] % 10) >= 1) && ((Register2[0] % 10) <= 4))
                {
                    G3PasswordOK = true;
                    lblPasswordSuccess.Text = "Password Successfully Entered";
                }
                else
                {
                    G3PasswordOK = false;
                    lblPasswordSuccess.Text = "Password Enter Failure";
                }
                LoginResultStatus = (UInt16)(Register2[0] % 10); 
            }
            else if (radioLogout.Checked)
            {
                // Logout sends only the command word, with no credentials.
                WriteModbusIntRegister(65208, 0);

                UInt16[] Register2 = new UInt16[48];
                UInt16 ModbusIntChannelStart = 2000;
                UInt16 NumChannelLoop = 0;
                bool LogoutLoop = false;
                DateTime CurrentTime = DateTime.Now;
                DateTime EndTime = CurrentTime.AddSeconds(4);

                while ((CurrentTime < EndTime) && (LogoutLoop == false))
                {
                    NumChannelLoop = (UInt16)(NumChannelLoop + 1);

                    Thread.Sleep(100);
                    CurrentTime = DateTime.Now;
                    if ((FakeWorking == true) && (NumChannelLoop > 20))
                    {
                        Register2[0] = 0;
                    }
                    ReadModbusInputIntRegisters(ModbusIntChannelStart, Register2, 1, 2000);
                    G3LoginStatus = Register2[0];
                    // The low three bits are masked before the digit test. Example: a status of 4
                    // keeps the loop waiting, while 0 ends it. With no Fetcher, Register2[0] stays
                    // 0, so the first pass ends the loop.
                    if (((G3LoginStatus & 7) % 10 != 1) && ((G3LoginStatus & 7) % 10 != 2) && ((G3LoginStatus & 7) % 10 != 3) && ((G3LoginStatus & 7) % 10 != 4))
                    {
                        LogoutLoop = true;
                    }
                }
                Thread.Sleep(100);
                ReadModbusInputIntRegisters(ModbusIntChannelStart, Register2, 1, 2000);
                // This decision uses G3LoginStatus as last set inside the loop; the read just
                // above changes only Register2, which feeds LoginResultStatus. On failure,
                // G3PasswordOK keeps its earlier value.
                if (((G3LoginStatus & 7) % 10 != 1) && ((G3LoginStatus & 7) % 10 != 2) && ((G3LoginStatus & 7) % 10 != 3) && ((G3LoginStatus & 7) % 10 != 4))
                {
                    G3PasswordOK = false;
                    lblPasswordSuccess.Text = "Successfully logged out";
                }
                else
                {
                    lblPasswordSuccess.Text = "Unsuccessfully logged out";
                }
                LoginResultStatus = (UInt16)(Register2[0] % 10);
            }
            // These four assignments run on every click, including when no action radio is
            // checked.
            myMainScreen3G.SecurityParameters.MeterAccessLevel = LoginResultStatus;
            myMainScreen3G.SecurityParameters.MeterLoginStatus = G3LoginStatus;
            myMainScreen3G.SecurityParameters.MeterPasswordOK = G3PasswordOK;
            myMainScreen3G.SecurityParameters.G3TCPSocketNumber = 1;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both buttons have DialogResult.Cancel, so when the form is shown with ShowDialog, a
        /// click also ends the dialog after its handler runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblMeterUsername = new System.Windows.Forms.Label();
            this.txtMeterUsername = new System.Windows.Forms.TextBox();
            this.lblMeterPassword = new System.Windows.Forms.Label();
            this.txtMeterPassword = new System.Windows.Forms.TextBox();
            this.grpAccessLevel = new System.Windows.Forms.GroupBox();
            this.radioAdministrative = new System.Windows.Forms.RadioButton();
            this.radioMaintenance = new System.Windows.Forms.RadioButton();
            this.radioUser = new System.Windows.Forms.RadioButton();
            this.radioAny = new System.Windows.Forms.RadioButton();
            this.grpAction = new System.Windows.Forms.GroupBox();
            this.radioAddUser = new System.Windows.Forms.RadioButton();
            this.radioLogout = new System.Windows.Forms.RadioButton();
            this.radioLogin = new System.Windows.Forms.RadioButton();
            this.comboUsernameEntryIndex = new System.Windows.Forms.ComboBox();
            this.lblUsernameEntryIndex = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnEnter = new System.Windows.Forms.Button();
            this.lblPasswordSuccess = new System.Windows.Forms.Label();
            this.chkFakeSuccess = new System.Windows.Forms.CheckBox();
            this.grpAccessLevel.SuspendLayout();
            this.grpAction.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblMeterUsername
            // 
            this.lblMeterUsername.AutoSize = true;
            this.lblMeterUsername.Location = new System.Drawing.Point(27, 23);
            this.lblMeterUsername.Name = "lblMeterUsername";
            this.lblMeterUsername.Size = new System.Drawing.Size(85, 13);
            this.lblMeterUsername.TabIndex = 21;
            this.lblMeterUsername.Text = "Meter Username";
            // 
            // txtMeterUsername
            // 
            this.txtMeterUsername.Location = new System.Drawing.Point(144, 20);
            this.txtMeterUsername.Name = "txtMeterUsername";
            this.txtMeterUsername.Size = new System.Drawing.Size(118, 20);
            this.txtMeterUsername.TabIndex = 20;
            // 
            // lblMeterPassword
            // 
            this.lblMeterPassword.AutoSize = true;
            this.lblMeterPassword.Location = new System.Drawing.Point(27, 52);
            this.lblMeterPassword.Name = "lblMeterPassword";
            this.lblMeterPassword.Size = new System.Drawing.Size(83, 13);
            this.lblMeterPassword.TabIndex = 23;
            this.lblMeterPassword.Text = "Meter Password";
            // 
            // txtMeterPassword
            // 
            this.txtMeterPassword.Location = new System.Drawing.Point(144, 49);
            this.txtMeterPassword.Name = "txtMeterPassword";
            this.txtMeterPassword.PasswordChar = '*';
            this.txtMeterPassword.Size = new System.Drawing.Size(118, 20);
            this.txtMeterPassword.TabIndex = 22;
            // 
            // grpAccessLevel
            // 
            this.grpAccessLevel.Controls.Add(this.radioAdministrative);
            this.grpAccessLevel.Controls.Add(this.radioMaintenance);
            this.grpAccessLevel.Controls.Add(this.radioUser);
            this.grpAccessLevel.Controls.Add(this.radioAny);
            this.grpAccessLevel.Location = new System.Drawing.Point(30, 226);
            this.grpAccessLevel.Name = "grpAccessLevel";
            this.grpAccessLevel.Size = new System.Drawing.Size(200, 126);
            this.grpAccessLevel.TabIndex = 24;
            this.grpAccessLevel.TabStop = false;
            this.grpAccessLevel.Text = "Access Level";
            // 
            // radioAdministrative
            // 
            this.radioAdministrative.AutoSize = true;
            this.radioAdministrative.Location = new System.Drawing.Point(31, 88);
            this.radioAdministrative.Name = "radioAdministrative";
            this.radioAdministrative.Size = new System.Drawing.Size(90, 17);
            this.radioAdministrative.TabIndex = 3;
            this.radioAdministrative.TabStop = true;
            this.radioAdministrative.Text = "Administrative";
            this.radioAdministrative.UseVisualStyleBackColor = true;
            // 
            // radioMaintenance
            // 
            this.radioMaintenance.AutoSize = true;
            this.radioMaintenance.Location = new System.Drawing.Point(31, 65);
            this.radioMaintenance.Name = "radioMaintenance";
            this.radioMaintenance.Size = new System.Drawing.Size(87, 17);
            this.radioMaintenance.TabIndex = 2;
            this.radioMaintenance.TabStop = true;
            this.radioMaintenance.Text = "Maintenance";
            this.radioMaintenance.UseVisualStyleBackColor = true;
            // 
            // radioUser
            // 
            this.radioUser.AutoSize = true;
            this.radioUser.Location = new System.Drawing.Point(31, 42);
            this.radioUser.Name = "radioUser";
            this.radioUser.Size = new System.Drawing.Size(47, 17);
            this.radioUser.TabIndex = 1;
            this.radioUser.TabStop = true;
            this.radioUser.Text = "User";
            this.radioUser.UseVisualStyleBackColor = true;
            // 
            // radioAny
            // 
            this.radioAny.AutoSize = true;
            this.radioAny.Location = new System.Drawing.Point(31, 19);
            this.radioAny.Name = "radioAny";
            this.radioAny.Size = new System.Drawing.Size(43, 17);
            this.radioAny.TabIndex = 0;
            this.radioAny.TabStop = true;
            this.radioAny.Text = "Any";
            this.radioAny.UseVisualStyleBackColor = true;
            // 
            // grpAction
            // 
            this.grpAction.Controls.Add(this.radioAddUser);
            this.grpAction.Controls.Add(this.radioLogout);
            this.grpAction.Controls.Add(this.radioLogin);
            this.grpAction.Location = new System.Drawing.Point(30, 111);
            this.grpAction.Name = "grpAction";
            this.grpAction.Size = new System.Drawing.Size(200, 100);
            this.grpAction.TabIndex = 25;
            this.grpAction.TabStop = false;
            this.grpAction.Text = "Action";
            // 
            // radioAddUser
            // 
            this.radioAddUser.AutoSize = true;
            this.radioAddUser.Location = new System.Drawing.Point(18, 65);
            this.radioAddUser.Name = "radioAddUser";
            this.radioAddUser.Size = new System.Drawing.Size(69, 17);
            this.radioAddUser.TabIndex = 2;
            this.radioAddUser.TabStop = true;
            this.radioAddUser.Text = "Add User";
            this.radioAddUser.UseVisualStyleBackColor = true;
            // 
            // radioLogout
            // 
            this.radioLogout.AutoSize = true;
            this.radioLogout.Location = new System.Drawing.Point(18, 42);
            this.radioLogout.Name = "radioLogout";
            this.radioLogout.Size = new System.Drawing.Size(58, 17);
            this.radioLogout.TabIndex = 1;
            this.radioLogout.TabStop = true;
            this.radioLogout.Text = "Logout";
            this.radioLogout.UseVisualStyleBackColor = true;
            // 
            // radioLogin
            // 
            this.radioLogin.AutoSize = true;
            this.radioLogin.Location = new System.Drawing.Point(18, 19);
            this.radioLogin.Name = "radioLogin";
            this.radioLogin.Size = new System.Drawing.Size(51, 17);
            this.radioLogin.TabIndex = 0;
            this.radioLogin.TabStop = true;
            this.radioLogin.Text = "Login";
            this.radioLogin.UseVisualStyleBackColor = true;
            // 
            // comboUsernameEntryIndex
            // 
            this.comboUsernameEntryIndex.FormattingEnabled = true;
            this.comboUsernameEntryIndex.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.comboUsernameEntryIndex.Location = new System.Drawing.Point(144, 75);
            this.comboUsernameEntryIndex.Name = "comboUsernameEntryIndex";
            this.comboUsernameEntryIndex.Size = new System.Drawing.Size(39, 21);
            this.comboUsernameEntryIndex.TabIndex = 26;
            // 
            // lblUsernameEntryIndex
            // 
            this.lblUsernameEntryIndex.AutoSize = true;
            this.lblUsernameEntryIndex.Location = new System.Drawing.Point(27, 78);
            this.lblUsernameEntryIndex.Name = "lblUsernameEntryIndex";
            this.lblUsernameEntryIndex.Size = new System.Drawing.Size(111, 13);
            this.lblUsernameEntryIndex.TabIndex = 27;
            this.lblUsernameEntryIndex.Text = "Username Entry Index";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(236, 390);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(121, 38);
            this.btnCancel.TabIndex = 28;
            this.btnCancel.Text = "Exit";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnEnter
            // 
            this.btnEnter.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnEnter.Location = new System.Drawing.Point(109, 390);
            this.btnEnter.Name = "btnEnter";
            this.btnEnter.Size = new System.Drawing.Size(121, 38);
            this.btnEnter.TabIndex = 29;
            this.btnEnter.Text = "Enter Password";
            this.btnEnter.UseVisualStyleBackColor = true;
            this.btnEnter.Click += new System.EventHandler(this.btnEnter_Click);
            // 
            // lblPasswordSuccess
            // 
            this.lblPasswordSuccess.AutoSize = true;
            this.lblPasswordSuccess.Location = new System.Drawing.Point(27, 363);
            this.lblPasswordSuccess.Name = "lblPasswordSuccess";
            this.lblPasswordSuccess.Size = new System.Drawing.Size(130, 13);
            this.lblPasswordSuccess.TabIndex = 30;
            this.lblPasswordSuccess.Text = "Password Success Status";
            // 
            // chkFakeSuccess
            // 
            this.chkFakeSuccess.AutoSize = true;
            this.chkFakeSuccess.Location = new System.Drawing.Point(268, 19);
            this.chkFakeSuccess.Name = "chkFakeSuccess";
            this.chkFakeSuccess.Size = new System.Drawing.Size(94, 17);
            this.chkFakeSuccess.TabIndex = 31;
            this.chkFakeSuccess.Text = "Fake Success";
            this.chkFakeSuccess.UseVisualStyleBackColor = true;
            // 
            // Security
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(372, 440);
            this.Controls.Add(this.chkFakeSuccess);
            this.Controls.Add(this.lblPasswordSuccess);
            this.Controls.Add(this.btnEnter);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblUsernameEntryIndex);
            this.Controls.Add(this.comboUsernameEntryIndex);
            this.Controls.Add(this.grpAction);
            this.Controls.Add(this.grpAccessLevel);
            this.Controls.Add(this.lblMeterPassword);
            this.Controls.Add(this.txtMeterPassword);
            this.Controls.Add(this.lblMeterUsername);
            this.Controls.Add(this.txtMeterUsername);
            this.Name = "Security";
            this.Text = "Security";
            this.grpAccessLevel.ResumeLayout(false);
            this.grpAccessLevel.PerformLayout();
            this.grpAction.ResumeLayout(false);
            this.grpAction.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
