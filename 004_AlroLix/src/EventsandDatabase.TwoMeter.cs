// EventsandDatabase's two-meter read-outs (as UpdateDisplays in EventsandDatabase.CalendarSearch.cs, from the METER1_/METER2_
// values) and its Export button, which runs the Write*EventFileThread export of the shown list.
using System;
using System.Threading;
using System.Windows.Forms;

namespace AlroLix
{
    public partial class EventsandDatabase
    {
        // meter 0 = meter 1, 1 = meter 2 of a two-meter unit.
        private void UpdateDisplays2Meter(int meter)
        {
            // Every value comes from the main screen's MeterData snapshot; meter 0 reads the
            // METER1_ fields, and any other value reads the METER2_ fields.
            Reports.RegisterData d = myMainScreen3G.MeterData;
            // The "0.0" format rounds to one decimal place, so 12.345 shows as "12.3".
            txtFlow.Text = string.Format("{0:0.0}", meter == 0 ? d.METER1_FLOW : d.METER2_FLOW);
            txtTemperature.Text = string.Format("{0:0.0}", meter == 0 ? d.METER1_TEMPERATURE_FLUID : d.METER2_TEMPERATURE_FLUID);
            txtPressure.Text = string.Format("{0:0.0}", meter == 0 ? d.METER1_PRESSURE : d.METER2_PRESSURE);
            txtVOS.Text = string.Format("{0:0.0}", meter == 0 ? d.METER1_VOS_AVERAGE : d.METER2_VOS_AVERAGE);
            UInt16 state = meter == 0 ? d.METER1_STATE_VECTOR : d.METER2_STATE_VECTOR;
            // Only one lamp is lit: a state vector of 0 or 16384 means NORMAL, exactly 4 means
            // ALERT, and any other value (for example 5 or 16388) means FAIL.
            if (state == 0 || state == 16384)
            {
                StatusLabel.Text = "NORMAL";
                pbNormal.Image = Properties.Resources.GreenStatusSmall;
                pbMaintenance.Image = Properties.Resources.GrayStatusTransparentSmall;
                pbFail.Image = Properties.Resources.GrayStatusTransparentSmall;
            }
            else if (state == 4)
            {
                StatusLabel.Text = "ALERT";
                pbNormal.Image = Properties.Resources.GrayStatusTransparentSmall;
                pbMaintenance.Image = Properties.Resources.OrangeStatusSmall;
                pbFail.Image = Properties.Resources.GrayStatusTransparentSmall;
            }
            else
            {
                StatusLabel.Text = "FAIL";
                pbNormal.Image = Properties.Resources.GrayStatusTransparentSmall;
                pbMaintenance.Image = Properties.Resources.GrayStatusTransparentSmall;
                pbFail.Image = Properties.Resources.RedStatusSmall;
            }
            String MeterTag = "";
            // The 12 tag registers hold two characters each, high byte first, which gives a
            // 24-character name; a register of 0x4142 adds "AB". Zero bytes are added as '\0'
            // characters rather than trimmed.
            for (Int32 i = 0; i < 12; i++)
            {
                MeterTag += Convert.ToString((char)((d.METER_TAG_NUMBER_ASCII_TEXT[i] & 0xFF00) >> 8));
                MeterTag += Convert.ToString((char)(d.METER_TAG_NUMBER_ASCII_TEXT[i] & 0xFF));
            }
            MeterName.Text = MeterTag;
        }

        // Export: the day's list when a day is shown (btnGo shows vScrollBar3), else the whole list.
        private void btnExport_Click(object sender, EventArgs e)
        {
            // This flag stops a second export while one is running; the click handler only sets
            // it.
            if (InWriteEventFileThread)
                return;
            resultEvent = saveFileDialog1.ShowDialog();
            if (resultEvent != DialogResult.OK)
                return;
            // The button is disabled and the flag is set before the thread starts, so a repeat
            // click cannot start a second writer.
            btnExport.Enabled = false;
            InWriteEventFileThread = true;
            Thread writer = new Thread(vScrollBar3.Visible ? new ThreadStart(WriteSpecificDateEventFileThread) : new ThreadStart(WriteEventFileThread));
            // As a background thread, the writer does not keep the process alive when the
            // application exits.
            writer.IsBackground = true;
            writer.Start();
        }
    }
}
