/*
 * Keeps the date list comboBox2 and the comment list comboBox4 on the same file index, then
 * reloads and redraws after either one changes.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Data.OleDb;

using System.Xml.XPath;
using System.Xml.Schema;
using System.IO.Compression;
using FSV5AGA1003CDLL;

using Microsoft.Win32;

namespace AlroLix
{
    public partial class Calibration : System.Windows.Forms.Form
    {
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtComments.Text = Comments[comboBox2.SelectedIndex];
            // Changing SelectedIndex raises comboBox4's handler as well, which sets comboBox2.Text
            // and reloads again.
            comboBox4.SelectedIndex = comboBox2.SelectedIndex;

            ImportData();
            UpdateCharts();
        }

        private void comboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBox2.Text = TimeStrings[comboBox4.SelectedIndex];

            ImportData();
            UpdateCharts();
        }
    }
}
