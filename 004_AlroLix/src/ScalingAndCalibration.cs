/*
 * The window the Set/Add User Password, Calibrate Analog Outputs and Calibrate RTD Analog I/O tasks of
 * DeviceUtilities open (DeviceUtilities.ScalingAndCalibration1) and close again when the task is cleared.
 */
using System.Windows.Forms;

namespace AlroLix
{
    public class ScalingAndCalibration : Form
    {
        public ScalingAndCalibration()
        {
            Text = "Scaling And Calibration";
            StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
