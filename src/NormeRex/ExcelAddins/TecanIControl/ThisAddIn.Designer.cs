using Microsoft.VisualStudio.Tools.Applications.Runtime;
using Office = Microsoft.Office.Core;

namespace NormeRex.ExcelAddins.TecanIControl
{
    public partial class Ribbon1 : Microsoft.Office.Tools.Ribbon.RibbonBase
    {
        public Ribbon1()
            : base(Globals.Factory.GetRibbonFactory())
        {
            this.InitializeComponent();
        }
    }

    public sealed partial class ThisAddIn
    {
        internal Microsoft.Office.Interop.Excel.Application Application;
        internal Microsoft.Office.Tools.CustomTaskPaneCollection CustomTaskPanes;
        internal Microsoft.Office.Tools.SmartTagCollection VstoSmartTags;
        private object missing;
    }

    internal static class Globals
    {
        internal static ThisAddIn ThisAddIn { get; set; }

        internal static Microsoft.Office.Tools.Excel.ApplicationFactory Factory { get; set; }

        internal static ThisRibbonCollection Ribbons => new ThisRibbonCollection(Factory.GetRibbonFactory());
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
    internal sealed class ThisRibbonCollection : global::Microsoft.Office.Tools.Ribbon.RibbonCollectionBase
    {
        internal Ribbon1 Ribbon1
        {
            get
            {
                return this.GetRibbon<Ribbon1>();
            }
        }

        internal ThisRibbonCollection(global::Microsoft.Office.Tools.Ribbon.RibbonFactory factory)
            : base(factory)
        {
        }
    }

    partial class Ribbon1
    {
        private System.ComponentModel.IContainer components;

        internal Microsoft.Office.Tools.Ribbon.RibbonTab tab1;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group1;
        internal Microsoft.Office.Tools.Ribbon.RibbonCheckBox checkBoxSave;
        internal Microsoft.Office.Tools.Ribbon.RibbonCheckBox checkBoxLaunch;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group2;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton buttonOpenMeasurementsFolder;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton buttonAbout;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton buttonHelp;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tab1 = this.Factory.CreateRibbonTab();
            this.group1 = this.Factory.CreateRibbonGroup();
            this.checkBoxSave = this.Factory.CreateRibbonCheckBox();
            this.checkBoxLaunch = this.Factory.CreateRibbonCheckBox();
            this.buttonOpenMeasurementsFolder = this.Factory.CreateRibbonButton();
            this.group2 = this.Factory.CreateRibbonGroup();
            this.buttonAbout = this.Factory.CreateRibbonButton();
            this.buttonHelp = this.Factory.CreateRibbonButton();
            this.tab1.SuspendLayout();
            this.group1.SuspendLayout();
            this.group2.SuspendLayout();
            this.SuspendLayout();
            // tab1
            this.tab1.ControlId.ControlIdType = Microsoft.Office.Tools.Ribbon.RibbonControlIdType.Office;
            this.tab1.Groups.Add(this.group1);
            this.tab1.Groups.Add(this.group2);
            this.tab1.Label = "NormeRex Desktop";
            this.tab1.Name = "tab1";
            // group1
            this.group1.Items.Add(this.checkBoxSave);
            this.group1.Items.Add(this.checkBoxLaunch);
            this.group1.Items.Add(this.buttonOpenMeasurementsFolder);
            this.group1.Label = "i-control Integration";
            this.group1.Name = "group1";
            // checkBoxSave
            this.checkBoxSave.Label = "Save Measurements";
            this.checkBoxSave.Name = "checkBoxSave";
            // checkBoxLaunch
            this.checkBoxLaunch.Label = "Launch MAD Protocol";
            this.checkBoxLaunch.Name = "checkBoxLaunch";
            // buttonOpenMeasurementsFolder
            this.buttonOpenMeasurementsFolder.Label = "Open Measurements Folder...";
            this.buttonOpenMeasurementsFolder.Name = "buttonOpenMeasurementsFolder";
            // group2
            this.group2.Items.Add(this.buttonAbout);
            this.group2.Items.Add(this.buttonHelp);
            this.group2.Label = "Help";
            this.group2.Name = "group2";
            // buttonAbout
            this.buttonAbout.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.buttonAbout.Image = global::NormeRex.ExcelAddins.TecanIControl.Properties.Resources.about;
            this.buttonAbout.Label = "About";
            this.buttonAbout.Name = "buttonAbout";
            this.buttonAbout.ShowImage = true;
            // buttonHelp
            this.buttonHelp.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.buttonHelp.Image = global::NormeRex.ExcelAddins.TecanIControl.Properties.Resources.help;
            this.buttonHelp.Label = "Help";
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.ShowImage = true;
            // Ribbon1
            this.Name = "Ribbon1";
            this.RibbonType = "Microsoft.Excel.Workbook";
            this.Tabs.Add(this.tab1);
            this.Load += new Microsoft.Office.Tools.Ribbon.RibbonUIEventHandler(this.Ribbon1_Load);
            this.tab1.ResumeLayout(false);
            this.tab1.PerformLayout();
            this.group1.ResumeLayout(false);
            this.group1.PerformLayout();
            this.group2.ResumeLayout(false);
            this.group2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
