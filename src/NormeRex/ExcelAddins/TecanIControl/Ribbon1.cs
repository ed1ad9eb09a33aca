/*
 * Handles the ribbon's events. On load it checks both options and wires the buttons, which open
 * the measurements folder or show help and about. Unchecking the save option turns the launch
 * option off and disables it.
 */
using Microsoft.Office.Tools.Ribbon;
using System.Diagnostics;
using System.Windows.Forms;

namespace NormeRex.ExcelAddins.TecanIControl
{
    public partial class Ribbon1
    {
        private void Ribbon1_Load(object sender, RibbonUIEventArgs e)
        {
            checkBoxSave.Checked = true;
            checkBoxLaunch.Checked = true;

            // Only checkBoxSave gets a Click handler here; checkBoxLaunch's state is driven from
            // it.
            checkBoxSave.Click += CheckBoxSave_Click;
            buttonOpenMeasurementsFolder.Click += ButtonOpenMeasurementsFolder_Click;
            buttonAbout.Click += ButtonAbout_Click;
            buttonHelp.Click += ButtonHelp_Click;
        }

        private void ButtonHelp_Click(object sender, RibbonControlEventArgs e)
        {
            ThisAddIn.DisplayHelp();
        }

        private void ButtonAbout_Click(object sender, RibbonControlEventArgs e)
        {
            ThisAddIn.DisplayAbout();
        }

        private void ButtonOpenMeasurementsFolder_Click(object sender, RibbonControlEventArgs e)
        {
            var folder = ThisAddIn.GetMeasurementsFolder();
            // Process.Start on a folder path opens it in the shell's file browser.
            Process.Start(folder);
        }

        private void CheckBoxSave_Click(object sender, RibbonControlEventArgs e)
        {
            if (!checkBoxSave.Checked)
            {
                // Clearing Launch along with disabling it means Launch can be checked only while
                // Save is.
                if (checkBoxLaunch.Checked) checkBoxLaunch.Checked = false;
                checkBoxLaunch.Enabled = false;
            }
            else
            {
                checkBoxLaunch.Enabled = true;
            }
        }
    }
}
