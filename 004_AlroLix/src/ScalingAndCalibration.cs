/*
 * The window the Set/Add User Password, Calibrate Analog Outputs and Calibrate RTD Analog I/O tasks of
 * DeviceUtilities open (DeviceUtilities.ScalingAndCalibration1) and close again when the task is cleared.
 * Each task runs on the connected meter through the main screen's Fetcher: the user registers of the
 * Security dialog's Add User (65200-65211, result in input register 2000), the Fetcher's analog output
 * calibration steps, and its analog input (RTD / current) calibration write.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace AlroLix
{
    /// <summary>
    /// A form whose controls depend on Task. The constructor builds one of three layouts and wires
    /// each button to a handler that sends commands through myMainScreen3G.myFetch and shows the
    /// outcome in lblResult.
    /// </summary>
    public class ScalingAndCalibration : Form
    {
        /// <summary>
        /// Supplies the Fetcher used by every button handler; the parameterless constructor leaves
        /// it null.
        /// </summary>
        private MainScreen3G myMainScreen3G;
        private int Task;   // 0 Set/Add User Password, 1 Calibrate Analog Outputs, 2 Calibrate RTD Analog I/O
        private ComboBox comboSelect = new ComboBox();
        private ComboBox comboLevel = new ComboBox();
        private TextBox txtUser = new TextBox();
        private TextBox txtPassword = new TextBox();
        private TextBox txtValue = new TextBox();
        /// <summary>
        /// Shows the task's success text, "Failed", or "Error, " plus the exception message after
        /// each button click.
        /// </summary>
        private Label lblResult = new Label();

        /// <summary>
        /// Sets only the title and centring. The two-argument constructor chains here first and
        /// then replaces the title for its task.
        /// </summary>
        public ScalingAndCalibration()
        {
            Text = "Scaling And Calibration";
            StartPosition = FormStartPosition.CenterScreen;
        }

        public ScalingAndCalibration(MainScreen3G myMainScreen3G, int Task) : this()
        {
            this.myMainScreen3G = myMainScreen3G;
            this.Task = Task;
            ClientSize = new System.Drawing.Size(360, 230);
            comboSelect.DropDownStyle = ComboBoxStyle.DropDownList;
            comboLevel.DropDownStyle = ComboBoxStyle.DropDownList;
            // y is the top of the next row, and Row moves it down 30 each time. With four password
            // rows starting at 15, the buttons land at 135 and lblResult at 175.
            int y = 15;
            // Any Task other than 0 or 1 falls through to the RTD layout.
            if (Task == 0)
            {
                Text = "Set/Add User Password";
                // Entries are the text "1" to "8". SetPassword_Click sends SelectedIndex + 1, so
                // entry "1" goes out as 1.
                for (int i = 1; i <= 8; i++)
                    comboSelect.Items.Add(i.ToString());
                // The level is written as SelectedIndex + 1, so Any is sent as 1 and
                // Administrative as 4.
                comboLevel.Items.AddRange(new object[] { "Any", "User", "Maintenance", "Administrative" });
                comboLevel.SelectedIndex = 0;
                Row("User Entry", comboSelect, ref y);
                Row("Username", txtUser, ref y);
                Row("Password", txtPassword, ref y);
                Row("Access Level", comboLevel, ref y);
                AddButton("Set Password", 20, y, SetPassword_Click);
            }
            else if (Task == 1)
            {
                Text = "Calibrate Analog Outputs";
                comboSelect.Items.AddRange(new object[] { "Analog Output 1", "Analog Output 2" });
                Row("Output", comboSelect, ref y);
                Row("Value (mA)", txtValue, ref y);
                // Buttons are 75 px wide and 80 px apart. Nothing here enforces a Start, Low,
                // High, Finish order; each button issues its own call.
                AddButton("Start", 20, y, AOStart_Click);
                AddButton("Low Point", 100, y, AOLow_Click);
                AddButton("High Point", 180, y, AOHigh_Click);
                AddButton("Finish", 260, y, AOFinish_Click);
            }
            else
            {
                Text = "Calibrate RTD Analog I/O";
                // The items are the enum's own names, so RTDWrite_Click can turn the selected text
                // back into a value.
                comboSelect.Items.AddRange(Enum.GetNames(typeof(GarlaTec.Fetcher.AnalogInputCal)));
                Row("Calibration", comboSelect, ref y);
                Row("Value", txtValue, ref y);
                AddButton("Write", 20, y, RTDWrite_Click);
            }
            // Runs after every branch has filled comboSelect. It needs at least one item, or
            // setting index 0 throws.
            comboSelect.SelectedIndex = 0;
            lblResult.SetBounds(20, y + 40, 320, 20);
            Controls.Add(lblResult);
        }

        /// <summary>
        /// Puts a caption at x 20 and its control at x 140 on the same row, with the caption 3 px
        /// lower to line up with the control's text, then advances y.
        /// </summary>
        private void Row(string text, Control control, ref int y)
        {
            Label label = new Label();
            label.Text = text;
            label.SetBounds(20, y + 3, 110, 20);
            control.SetBounds(140, y, 190, 20);
            Controls.Add(label);
            Controls.Add(control);
            y += 30;
        }

        private void AddButton(string text, int x, int y, EventHandler click)
        {
            Button button = new Button();
            button.Text = text;
            button.SetBounds(x, y, 75, 25);
            button.Click += click;
            Controls.Add(button);
        }

        /// <summary>
        /// Runs the command synchronously on the click's thread. A false result shows "Failed". Any
        /// exception, including a bad number from Value, is caught and shown instead of leaving the
        /// event.
        /// </summary>
        private void Run(Func<bool> command, string done)
        {
            try
            {
                lblResult.Text = command() ? done : "Failed";
            }
            catch (Exception exc)
            {
                lblResult.Text = "Error, " + exc.Message;
            }
        }

        /// <summary>
        /// Parses with the current culture; empty or non-numeric text throws FormatException, which
        /// Run reports.
        /// </summary>
        private float Value()
        {
            return Convert.ToSingle(txtValue.Text);
        }

        private void SetPassword_Click(object sender, EventArgs e)
        {
            Run(() =>
            {
                // Words 0-3 hold the encoded username and words 4-7 the encoded password.
                // Array.Copy throws if a generated array has fewer than four elements.
                UInt16[] words = new UInt16[8];
                using (Security security = new Security())
                {
                    Array.Copy(security.GenerateNewStylePassword(txtUser.Text), 0, words, 0, 4);
                    Array.Copy(security.GenerateNewStylePassword(txtPassword.Text), 0, words, 4, 4);
                }
                // The eight name and password words go out first, then level and entry, and the
                // write of 1 to 65211 comes last.
                for (int i = 0; i < 8; i++)
                    myMainScreen3G.myFetch.WritePointByHr((ushort)(65200 + i), words[i], true);
                myMainScreen3G.myFetch.WritePointByHr(65209, (ushort)(comboLevel.SelectedIndex + 1), true);
                myMainScreen3G.myFetch.WritePointByHr(65210, (ushort)(comboSelect.SelectedIndex + 1), true);
                myMainScreen3G.myFetch.WritePointByHr(65211, (ushort)1, true);
                // Polls every 100 ms for about 4 s, and because status starts at 0 the loop body
                // runs at least once. Only the last decimal digit is tested: a reading of 12 ends
                // with success (2), 10 keeps polling, and a timeout leaves a digit outside 1-4, so
                // the lambda returns false.
                DateTime end = DateTime.Now.AddSeconds(4);
                ushort status = 0;
                while (DateTime.Now < end && !((status % 10) >= 1 && (status % 10) <= 4))
                {
                    Thread.Sleep(100);
                    status = (ushort)myMainScreen3G.myFetch.ReadPointByHrIr(0xFFFF, 2000, (ushort)0);
                }
                return (status % 10) >= 1 && (status % 10) <= 4;
            }, "Password Successfully Set");
        }

        private void AOStart_Click(object sender, EventArgs e)
        {
            // Index 0 selects output 1 and any other index output 2; the Low, High and Finish
            // handlers make the same choice.
            Run(() => comboSelect.SelectedIndex == 0 ? myMainScreen3G.myFetch.AO1CalibrationStep1(Value()) : myMainScreen3G.myFetch.AO2CalibrationStep1(Value()), "Output in calibration mode");
        }

        private void AOLow_Click(object sender, EventArgs e)
        {
            // Low and High differ only in the enum member passed to the step-2 call along with the
            // typed value.
            Run(() => comboSelect.SelectedIndex == 0 ? myMainScreen3G.myFetch.AO1CalibrationStep2(Value(), GarlaTec.Fetcher.AnalogOutput1Cal.AO1LowCurrent)
                : myMainScreen3G.myFetch.AO2CalibrationStep2(Value(), GarlaTec.Fetcher.AnalogOutput2Cal.AO2LowCurrent), "Low point written");
        }

        private void AOHigh_Click(object sender, EventArgs e)
        {
            Run(() => comboSelect.SelectedIndex == 0 ? myMainScreen3G.myFetch.AO1CalibrationStep2(Value(), GarlaTec.Fetcher.AnalogOutput1Cal.AO1HighCurrent)
                : myMainScreen3G.myFetch.AO2CalibrationStep2(Value(), GarlaTec.Fetcher.AnalogOutput2Cal.AO2HighCurrent), "High point written");
        }

        private void AOFinish_Click(object sender, EventArgs e)
        {
            Run(() => comboSelect.SelectedIndex == 0 ? myMainScreen3G.myFetch.AO1CalibrationStep3() : myMainScreen3G.myFetch.AO2CalibrationStep3(), "Calibration finished");
        }

        private void RTDWrite_Click(object sender, EventArgs e)
        {
            // Enum.Parse finds the name because the combo items were taken from the same enum.
            Run(() => myMainScreen3G.myFetch.WriteInputCalibration(Value(),
                (GarlaTec.Fetcher.AnalogInputCal)Enum.Parse(typeof(GarlaTec.Fetcher.AnalogInputCal), (string)comboSelect.SelectedItem)), "Calibration written");
        }
    }
}
