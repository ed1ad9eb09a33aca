// Stand-in for the VSTO runtime (Microsoft.Office.Tools, .Excel and .Ribbon, and the runtime's
// StartupObjectAttribute), which nothing serves outside Windows and Office. It holds the members the
// add-in calls and no more; Host.cs drives it as the VSTO loader drives an add-in.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Microsoft.Office.Tools.Ribbon;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using ExcelInterop = Microsoft.Office.Interop.Excel;

namespace Microsoft.VisualStudio.Tools.Applications.Runtime
{
    /// <summary>Marks the class the loader starts.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class StartupObjectAttribute : Attribute
    {
        public StartupObjectAttribute(int number) { }
    }

    /// <summary>Cached data of a document; an add-in has no document, so its DataHost is null.</summary>
    public interface ICachedDataHost
    {
        bool IsCacheInitialized { get; }
        void FillCachedData(object hostItem);
        void StartCaching(object hostItem, string memberName);
        void StopCaching(object hostItem, string memberName);
        bool IsCached(object hostItem, string memberName);
        bool NeedsFill(object hostItem, string memberName);
    }
}

namespace Microsoft.Office.Tools
{
    public abstract class AddInBase : Component
    {
        internal readonly Excel.ApplicationFactory Factory;
        readonly IServiceProvider serviceProvider;

        protected AddInBase(Excel.ApplicationFactory factory, IServiceProvider serviceProvider, string primaryCookie, string identifier)
        {
            Factory = factory;
            this.serviceProvider = serviceProvider;
        }

        public event EventHandler Startup;
        public event EventHandler Shutdown;

        protected ICachedDataHost DataHost => null;

        protected T GetHostItem<T>(Type type, string primaryCookie) => (T)serviceProvider.GetService(type);

        protected virtual void Initialize() { }
        protected virtual void InitializeDataBindings() { }
        protected virtual void FinishInitialization() { }
        protected void OnStartup() => Startup?.Invoke(this, EventArgs.Empty);
        protected virtual void OnShutdown() => Shutdown?.Invoke(this, EventArgs.Empty);
        protected void BeginInit() { }
        protected void EndInit() { }

        /// <summary>
        /// The loader's order: initialization, Startup, then every ribbon class of the add-in
        /// created and loaded.
        /// </summary>
        internal void Start()
        {
            Initialize();
            InitializeDataBindings();
            FinishInitialization();
            foreach (var type in GetType().Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(RibbonBase))))
                Activator.CreateInstance(type);
            foreach (var ribbon in Factory.GetRibbonFactory().Ribbons)
                ribbon.OnLoad();
        }

        internal void Stop() => OnShutdown();
    }

    public sealed class CustomTaskPaneCollection : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public sealed class SmartTagCollection : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Microsoft.Office.Tools.Excel
{
    public sealed class ApplicationFactory
    {
        readonly RibbonFactory ribbonFactory = new RibbonFactory();

        public RibbonFactory GetRibbonFactory() => ribbonFactory;

        /// <summary>
        /// The collection has no members and every argument is ignored, whereas VSTO's collection
        /// holds the add-in's task panes and can add them.
        /// </summary>
        public CustomTaskPaneCollection CreateCustomTaskPaneCollection(IServiceProvider serviceProvider, object hostItemProvider, string primaryCookie, string identifier, object container) => new CustomTaskPaneCollection();

        public SmartTagCollection CreateSmartTagCollection(IServiceProvider serviceProvider, object hostItemProvider, string primaryCookie, string identifier, object container) => new SmartTagCollection();

        public Worksheet GetVstoObject(ExcelInterop.Worksheet worksheet) => new Worksheet((ExcelStandIn.Worksheet)worksheet);

        /// <summary>
        /// The workbook argument is ignored and the result has none of a workbook's members,
        /// whereas VSTO returns a host item wrapping that workbook.
        /// </summary>
        public Workbook GetVstoObject(ExcelInterop.Workbook workbook) => new Workbook();
    }

    /// <summary>The host item of a worksheet: the sheet's own members.</summary>
    public sealed class Worksheet
    {
        readonly ExcelStandIn.Worksheet sheet;

        internal Worksheet(ExcelStandIn.Worksheet sheet) => this.sheet = sheet;

        public ExcelInterop.Range Cells => sheet.Cells;
        public ExcelInterop.Range UsedRange => sheet.UsedRange;
        public object Parent => sheet.Book;
        /// <summary>
        /// With neither argument given, a null target is cast and Copy fails with a
        /// NullReferenceException, whereas Excel copies the sheet into a new workbook. With both
        /// given, Before is used, where Excel rejects the call.
        /// </summary>
        public void Copy(object Before = null, object After = null) => sheet.Copy(Before ?? After, After == null);
    }

    public sealed class Workbook
    {
    }
}

namespace Microsoft.Office.Tools.Ribbon
{
    public enum RibbonControlIdType { Custom, Office }

    public sealed class RibbonControlId
    {
        public RibbonControlIdType ControlIdType { get; set; }
    }

    public class RibbonUIEventArgs : EventArgs { }
    public class RibbonControlEventArgs : EventArgs { }
    public delegate void RibbonUIEventHandler(object sender, RibbonUIEventArgs e);
    public delegate void RibbonControlEventHandler(object sender, RibbonControlEventArgs e);

    /// <summary>Creates the ribbon controls and knows the ribbons created on it.</summary>
    public sealed class RibbonFactory
    {
        internal readonly List<RibbonBase> Ribbons = new List<RibbonBase>();

        public RibbonTab CreateRibbonTab() => new RibbonTab();
        public RibbonGroup CreateRibbonGroup() => new RibbonGroup();
        public RibbonCheckBox CreateRibbonCheckBox() => new RibbonCheckBox();
        public RibbonButton CreateRibbonButton() => new RibbonButton();
    }

    public abstract class RibbonComponent : Component
    {
        public string Name { get; set; }
        public string Label { get; set; }
        public void SuspendLayout() { }
        public void ResumeLayout(bool performLayout) { }
        public void PerformLayout() { }
    }

    public abstract class RibbonBase : RibbonComponent
    {
        protected RibbonBase(RibbonFactory factory)
        {
            Factory = factory;
            factory.Ribbons.Add(this);
        }

        public RibbonFactory Factory { get; }
        public string RibbonType { get; set; }
        public IList<RibbonTab> Tabs { get; } = new List<RibbonTab>();
        public event RibbonUIEventHandler Load;

        internal void OnLoad() => Load?.Invoke(this, new RibbonUIEventArgs());
    }

    public abstract class RibbonCollectionBase
    {
        readonly RibbonFactory factory;

        protected RibbonCollectionBase(RibbonFactory factory) => this.factory = factory;

        protected T GetRibbon<T>() where T : RibbonBase => factory.Ribbons.OfType<T>().FirstOrDefault();
    }

    public sealed class RibbonTab : RibbonComponent
    {
        public RibbonControlId ControlId { get; } = new RibbonControlId();
        public IList<RibbonGroup> Groups { get; } = new List<RibbonGroup>();
    }

    public sealed class RibbonGroup : RibbonComponent
    {
        public IList<RibbonControl> Items { get; } = new List<RibbonControl>();
    }

    public abstract class RibbonControl : RibbonComponent
    {
        public bool Enabled { get; set; } = true;
        public event RibbonControlEventHandler Click;

        /// <summary>What a press does: only an enabled control takes it.</summary>
        internal virtual void PerformClick()
        {
            if (Enabled) Click?.Invoke(this, new RibbonControlEventArgs());
        }
    }

    public sealed class RibbonCheckBox : RibbonControl
    {
        public bool Checked { get; set; }

        internal override void PerformClick()
        {
            if (!Enabled) return;
            Checked = !Checked;
            base.PerformClick();
        }
    }

    public sealed class RibbonButton : RibbonControl
    {
        public Microsoft.Office.Core.RibbonControlSize ControlSize { get; set; }
        public System.Drawing.Image Image { get; set; }
        public bool ShowImage { get; set; }
    }
}
