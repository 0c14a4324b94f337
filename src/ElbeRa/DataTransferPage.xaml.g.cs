#pragma warning disable 1591

namespace ElbeRa
{
    /// <summary>
    /// DataTransferPage
    /// </summary>
    public sealed partial class DataTransferPage : global::Windows.UI.Xaml.Controls.Page, global::Windows.UI.Xaml.Markup.IComponentConnector, global::Windows.UI.Xaml.Markup.IComponentConnector2
    {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Data.CollectionViewSource CVS; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Microsoft.Toolkit.Uwp.UI.Converters.BoolToVisibilityConverter NegateConverter; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.TextBlock OverviewPageTitle; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.TextBlock OverviewListTitle; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.Pivot coursePivot; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.ScrollViewer StepExport_1_Holder; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.TextBlock StepExport_1; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.ListView DrivesListView; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.TextBlock StepExport_2; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.StackPanel selectPanel; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.RadioButton btnSelectAll; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.RadioButton btnDeselectAll; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.StackPanel ExportListPanel; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.Grid NoDataToExport; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.ListView ExportUnitList; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.Grid progressExport; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.TextBlock StepExport_3; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.Button btnExportSelected; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.ScrollViewer StepImport_1_Holder; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.TextBlock StepImport_1; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.ListView ImportDrivesListView; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.TextBlock StepImport_2; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.StackPanel selectImportPanel; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.RadioButton btnImportSelectAll; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.RadioButton btnImportDeselectAll; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.StackPanel ImportListPanel; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.ListView ImportUnitsList; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.Grid progressImport; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.TextBlock StepImport_3; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.Button btnImportSelected; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.ScrollViewer StepCopy_1_Holder; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.TextBlock StepCopy_1; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.ListView SourceDrivesList; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.TextBlock StepCopy_2; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.StackPanel selectCopyPanel; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.RadioButton btnCopySelectAll; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.RadioButton btnCopyDeselectAll; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.StackPanel CopyListPanel; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.ListView SourceUnitsList; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.Grid progressCopy; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.ScrollViewer StepDestination_1_Holder; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.TextBlock StepDestination_1; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.ListView DestinationDrivesList; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.TextBlock StepCopy_4; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.Button btnCopySelected; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.Grid RootProgressHolder; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.ProgressRing RootProgress; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.TextBlock msgLoading; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.Grid ProgressView; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.TextBlock processTitle; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.ProgressBar TotalProgressbar; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.TextBlock numProcessed; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.TextBlock numTotalUnits;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        private bool _contentLoaded;

        /// <summary>
        /// InitializeComponent()
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent()
        {
            if (_contentLoaded)
                return;

            _contentLoaded = true;
        
            // Call LoadComponent on ms-appx:///DataTransferPage.xaml
            global::Windows.UI.Xaml.Application.LoadComponent(this, new global::System.Uri("ms-appx:///DataTransferPage.xaml"), global::Windows.UI.Xaml.Controls.Primitives.ComponentResourceLocation.Application);
        }

        /// <summary>
        /// Connect()
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
        public void Connect(int connectionId, object target)
        {
            switch(connectionId)
            {
            case 1: // DataTransferPage.xaml line 1
                {
                    global::Windows.UI.Xaml.Controls.Page element1 = (global::Windows.UI.Xaml.Controls.Page)(target);
                    ((global::Windows.UI.Xaml.Controls.Page)element1).Loaded += this.DataTransferPage_OnLoaded;
                }
                break;
            case 2: // DataTransferPage.xaml line 13
                {
                    this.CVS = (global::Windows.UI.Xaml.Data.CollectionViewSource)(target);
                }
                break;
            case 3: // DataTransferPage.xaml line 14
                {
                    this.NegateConverter = (global::Microsoft.Toolkit.Uwp.UI.Converters.BoolToVisibilityConverter)(target);
                }
                break;
            case 14: // DataTransferPage.xaml line 61
                {
                    global::Windows.UI.Xaml.Controls.Button element14 = (global::Windows.UI.Xaml.Controls.Button)(target);
                    ((global::Windows.UI.Xaml.Controls.Button)element14).Click += this.ToggleButtonSelect_Click;
                }
                break;
            case 15: // DataTransferPage.xaml line 63
                {
                    global::Windows.UI.Xaml.Controls.Button element15 = (global::Windows.UI.Xaml.Controls.Button)(target);
                    ((global::Windows.UI.Xaml.Controls.Button)element15).Tapped += this.GroupTapped;
                }
                break;
            case 16: // DataTransferPage.xaml line 67
                {
                    global::Windows.UI.Xaml.Controls.Button element16 = (global::Windows.UI.Xaml.Controls.Button)(target);
                    ((global::Windows.UI.Xaml.Controls.Button)element16).Click += this.ToggleButton_Click;
                }
                break;
            case 17: // DataTransferPage.xaml line 80
                {
                    this.OverviewPageTitle = (global::Windows.UI.Xaml.Controls.TextBlock)(target);
                }
                break;
            case 18: // DataTransferPage.xaml line 81
                {
                    this.OverviewListTitle = (global::Windows.UI.Xaml.Controls.TextBlock)(target);
                }
                break;
            case 19: // DataTransferPage.xaml line 84
                {
                    this.coursePivot = (global::Windows.UI.Xaml.Controls.Pivot)(target);
                    ((global::Windows.UI.Xaml.Controls.Pivot)this.coursePivot).SelectionChanged += this.CoursePivot_OnSelectionChanged;
                }
                break;
            case 20: // DataTransferPage.xaml line 86
                {
                    this.StepExport_1_Holder = (global::Windows.UI.Xaml.Controls.ScrollViewer)(target);
                }
                break;
            case 21: // DataTransferPage.xaml line 94
                {
                    this.StepExport_1 = (global::Windows.UI.Xaml.Controls.TextBlock)(target);
                }
                break;
            case 22: // DataTransferPage.xaml line 95
                {
                    this.DrivesListView = (global::Windows.UI.Xaml.Controls.ListView)(target);
                    ((global::Windows.UI.Xaml.Controls.ListView)this.DrivesListView).SelectionChanged += this.DrivesExport_OnSelectionChanged;
                }
                break;
            case 23: // DataTransferPage.xaml line 101
                {
                    this.StepExport_2 = (global::Windows.UI.Xaml.Controls.TextBlock)(target);
                }
                break;
            case 24: // DataTransferPage.xaml line 102
                {
                    this.selectPanel = (global::Windows.UI.Xaml.Controls.StackPanel)(target);
                }
                break;
            case 25: // DataTransferPage.xaml line 103
                {
                    this.btnSelectAll = (global::Windows.UI.Xaml.Controls.RadioButton)(target);
                    ((global::Windows.UI.Xaml.Controls.RadioButton)this.btnSelectAll).Click += this.SelectAllClicked;
                }
                break;
            case 26: // DataTransferPage.xaml line 104
                {
                    this.btnDeselectAll = (global::Windows.UI.Xaml.Controls.RadioButton)(target);
                    ((global::Windows.UI.Xaml.Controls.RadioButton)this.btnDeselectAll).Click += this.DeselectAllClicked;
                }
                break;
            case 27: // DataTransferPage.xaml line 106
                {
                    this.ExportListPanel = (global::Windows.UI.Xaml.Controls.StackPanel)(target);
                }
                break;
            case 28: // DataTransferPage.xaml line 107
                {
                    this.NoDataToExport = (global::Windows.UI.Xaml.Controls.Grid)(target);
                }
                break;
            case 29: // DataTransferPage.xaml line 110
                {
                    this.ExportUnitList = (global::Windows.UI.Xaml.Controls.ListView)(target);
                    ((global::Windows.UI.Xaml.Controls.ListView)this.ExportUnitList).SelectionChanged += this.ExportUnits_OnSelectionChanged;
                }
                break;
            case 30: // DataTransferPage.xaml line 119
                {
                    this.progressExport = (global::Windows.UI.Xaml.Controls.Grid)(target);
                }
                break;
            case 31: // DataTransferPage.xaml line 124
                {
                    this.StepExport_3 = (global::Windows.UI.Xaml.Controls.TextBlock)(target);
                }
                break;
            case 32: // DataTransferPage.xaml line 125
                {
                    this.btnExportSelected = (global::Windows.UI.Xaml.Controls.Button)(target);
                    ((global::Windows.UI.Xaml.Controls.Button)this.btnExportSelected).Click += this.BtnExportSelected_OnClick;
                }
                break;
            case 33: // DataTransferPage.xaml line 132
                {
                    this.StepImport_1_Holder = (global::Windows.UI.Xaml.Controls.ScrollViewer)(target);
                }
                break;
            case 34: // DataTransferPage.xaml line 140
                {
                    this.StepImport_1 = (global::Windows.UI.Xaml.Controls.TextBlock)(target);
                }
                break;
            case 35: // DataTransferPage.xaml line 141
                {
                    this.ImportDrivesListView = (global::Windows.UI.Xaml.Controls.ListView)(target);
                    ((global::Windows.UI.Xaml.Controls.ListView)this.ImportDrivesListView).SelectionChanged += this.DrivesImport_OnSelectionChanged;
                }
                break;
            case 36: // DataTransferPage.xaml line 147
                {
                    this.StepImport_2 = (global::Windows.UI.Xaml.Controls.TextBlock)(target);
                }
                break;
            case 37: // DataTransferPage.xaml line 148
                {
                    this.selectImportPanel = (global::Windows.UI.Xaml.Controls.StackPanel)(target);
                }
                break;
            case 38: // DataTransferPage.xaml line 149
                {
                    this.btnImportSelectAll = (global::Windows.UI.Xaml.Controls.RadioButton)(target);
                    ((global::Windows.UI.Xaml.Controls.RadioButton)this.btnImportSelectAll).Click += this.SelectAllClicked;
                }
                break;
            case 39: // DataTransferPage.xaml line 150
                {
                    this.btnImportDeselectAll = (global::Windows.UI.Xaml.Controls.RadioButton)(target);
                    ((global::Windows.UI.Xaml.Controls.RadioButton)this.btnImportDeselectAll).Click += this.DeselectAllClicked;
                }
                break;
            case 40: // DataTransferPage.xaml line 152
                {
                    this.ImportListPanel = (global::Windows.UI.Xaml.Controls.StackPanel)(target);
                }
                break;
            case 41: // DataTransferPage.xaml line 153
                {
                    this.ImportUnitsList = (global::Windows.UI.Xaml.Controls.ListView)(target);
                    ((global::Windows.UI.Xaml.Controls.ListView)this.ImportUnitsList).SelectionChanged += this.ImportUnits_OnSelectionChanged;
                }
                break;
            case 42: // DataTransferPage.xaml line 162
                {
                    this.progressImport = (global::Windows.UI.Xaml.Controls.Grid)(target);
                }
                break;
            case 43: // DataTransferPage.xaml line 167
                {
                    this.StepImport_3 = (global::Windows.UI.Xaml.Controls.TextBlock)(target);
                }
                break;
            case 44: // DataTransferPage.xaml line 168
                {
                    this.btnImportSelected = (global::Windows.UI.Xaml.Controls.Button)(target);
                    ((global::Windows.UI.Xaml.Controls.Button)this.btnImportSelected).Click += this.BtnImport_OnClick;
                }
                break;
            case 45: // DataTransferPage.xaml line 180
                {
                    this.StepCopy_1_Holder = (global::Windows.UI.Xaml.Controls.ScrollViewer)(target);
                }
                break;
            case 46: // DataTransferPage.xaml line 187
                {
                    this.StepCopy_1 = (global::Windows.UI.Xaml.Controls.TextBlock)(target);
                }
                break;
            case 47: // DataTransferPage.xaml line 188
                {
                    this.SourceDrivesList = (global::Windows.UI.Xaml.Controls.ListView)(target);
                    ((global::Windows.UI.Xaml.Controls.ListView)this.SourceDrivesList).SelectionChanged += this.DrivesCopy_OnSelectionChanged;
                }
                break;
            case 48: // DataTransferPage.xaml line 194
                {
                    this.StepCopy_2 = (global::Windows.UI.Xaml.Controls.TextBlock)(target);
                }
                break;
            case 49: // DataTransferPage.xaml line 195
                {
                    this.selectCopyPanel = (global::Windows.UI.Xaml.Controls.StackPanel)(target);
                }
                break;
            case 50: // DataTransferPage.xaml line 196
                {
                    this.btnCopySelectAll = (global::Windows.UI.Xaml.Controls.RadioButton)(target);
                    ((global::Windows.UI.Xaml.Controls.RadioButton)this.btnCopySelectAll).Click += this.SelectAllClicked;
                }
                break;
            case 51: // DataTransferPage.xaml line 197
                {
                    this.btnCopyDeselectAll = (global::Windows.UI.Xaml.Controls.RadioButton)(target);
                    ((global::Windows.UI.Xaml.Controls.RadioButton)this.btnCopyDeselectAll).Click += this.DeselectAllClicked;
                }
                break;
            case 52: // DataTransferPage.xaml line 199
                {
                    this.CopyListPanel = (global::Windows.UI.Xaml.Controls.StackPanel)(target);
                }
                break;
            case 53: // DataTransferPage.xaml line 200
                {
                    this.SourceUnitsList = (global::Windows.UI.Xaml.Controls.ListView)(target);
                    ((global::Windows.UI.Xaml.Controls.ListView)this.SourceUnitsList).SelectionChanged += this.SourceUnits_OnSelectionChanged;
                }
                break;
            case 54: // DataTransferPage.xaml line 209
                {
                    this.progressCopy = (global::Windows.UI.Xaml.Controls.Grid)(target);
                }
                break;
            case 55: // DataTransferPage.xaml line 215
                {
                    this.StepDestination_1_Holder = (global::Windows.UI.Xaml.Controls.ScrollViewer)(target);
                }
                break;
            case 56: // DataTransferPage.xaml line 217
                {
                    this.StepDestination_1 = (global::Windows.UI.Xaml.Controls.TextBlock)(target);
                }
                break;
            case 57: // DataTransferPage.xaml line 218
                {
                    this.DestinationDrivesList = (global::Windows.UI.Xaml.Controls.ListView)(target);
                    ((global::Windows.UI.Xaml.Controls.ListView)this.DestinationDrivesList).SelectionChanged += this.DrivesDestination_OnSelectionChanged;
                }
                break;
            case 58: // DataTransferPage.xaml line 222
                {
                    this.StepCopy_4 = (global::Windows.UI.Xaml.Controls.TextBlock)(target);
                }
                break;
            case 59: // DataTransferPage.xaml line 223
                {
                    this.btnCopySelected = (global::Windows.UI.Xaml.Controls.Button)(target);
                    ((global::Windows.UI.Xaml.Controls.Button)this.btnCopySelected).Click += this.BtnCopySelected_OnClick;
                }
                break;
            case 60: // DataTransferPage.xaml line 230
                {
                    this.RootProgressHolder = (global::Windows.UI.Xaml.Controls.Grid)(target);
                }
                break;
            case 61: // DataTransferPage.xaml line 232
                {
                    this.RootProgress = (global::Windows.UI.Xaml.Controls.ProgressRing)(target);
                }
                break;
            case 62: // DataTransferPage.xaml line 233
                {
                    this.msgLoading = (global::Windows.UI.Xaml.Controls.TextBlock)(target);
                }
                break;
            case 63: // DataTransferPage.xaml line 237
                {
                    this.ProgressView = (global::Windows.UI.Xaml.Controls.Grid)(target);
                }
                break;
            case 64: // DataTransferPage.xaml line 240
                {
                    this.processTitle = (global::Windows.UI.Xaml.Controls.TextBlock)(target);
                }
                break;
            case 65: // DataTransferPage.xaml line 241
                {
                    this.TotalProgressbar = (global::Windows.UI.Xaml.Controls.ProgressBar)(target);
                }
                break;
            case 66: // DataTransferPage.xaml line 243
                {
                    this.numProcessed = (global::Windows.UI.Xaml.Controls.TextBlock)(target);
                }
                break;
            case 67: // DataTransferPage.xaml line 244
                {
                    this.numTotalUnits = (global::Windows.UI.Xaml.Controls.TextBlock)(target);
                }
                break;
            default:
                break;
            }
            this._contentLoaded = true;
        }

        /// <summary>
        /// GetBindingConnector(int connectionId, object target)
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Windows.UI.Xaml.Markup.IComponentConnector GetBindingConnector(int connectionId, object target)
        {
            global::Windows.UI.Xaml.Markup.IComponentConnector returnValue = null;
            switch(connectionId)
            {
            case 1: // DataTransferPage.xaml line 1
                {
                    global::Windows.UI.Xaml.Controls.Page element1 = (global::Windows.UI.Xaml.Controls.Page)target;
                    DataTransferPage_obj1_Bindings bindings = new DataTransferPage_obj1_Bindings();
                    returnValue = bindings;
                    bindings.SetDataRoot(this);
                    this.Bindings = bindings;
                    element1.Loading += bindings.Loading;
                }
                break;
            case 4: // DataTransferPage.xaml line 17
                {
                    global::Windows.UI.Xaml.Controls.Grid element4 = (global::Windows.UI.Xaml.Controls.Grid)target;
                    DataTransferPage_obj4_Bindings bindings = new DataTransferPage_obj4_Bindings(this);
                    returnValue = bindings;
                    bindings.SetDataRoot(element4.DataContext);
                    element4.DataContextChanged += bindings.DataContextChangedHandler;
                    global::Windows.UI.Xaml.Markup.XamlBindingHelper.SetDataTemplateComponent(element4, bindings);
                }
                break;
            case 9: // DataTransferPage.xaml line 36
                {
                    global::Windows.UI.Xaml.Controls.Grid element9 = (global::Windows.UI.Xaml.Controls.Grid)target;
                    DataTransferPage_obj9_Bindings bindings = new DataTransferPage_obj9_Bindings(this);
                    returnValue = bindings;
                    bindings.SetDataRoot(element9.DataContext);
                    element9.DataContextChanged += bindings.DataContextChangedHandler;
                    global::Windows.UI.Xaml.Markup.XamlBindingHelper.SetDataTemplateComponent(element9, bindings);
                }
                break;
            default:
                break;
            }
            return returnValue;
        }

        /// <summary>
        /// A converter of the page resources goes before one of the same key in the application resources.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        private global::Windows.UI.Xaml.Data.IValueConverter LookupConverter(string key)
        {
            return (global::Windows.UI.Xaml.Data.IValueConverter)(this.Resources.ContainsKey(key) ? this.Resources[key] : global::Windows.UI.Xaml.Application.Current.Resources[key]);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        private interface IDataTransferPage_Bindings
        {
            void Initialize();
            void Update();
            void StopTracking();
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        private IDataTransferPage_Bindings Bindings;

        // Page-level x:Bind (OneTime): Update() re-applies it.
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        private class DataTransferPage_obj1_Bindings : global::Windows.UI.Xaml.Markup.IComponentConnector, IDataTransferPage_Bindings
        {
            private global::ElbeRa.DataTransferPage dataRoot;
            private bool initialized = false;
            private global::Windows.UI.Xaml.Controls.ProgressBar obj65;

            public void Connect(int connectionId, object target)
            {
                switch(connectionId)
                {
                case 65: // DataTransferPage.xaml line 241
                    this.obj65 = (global::Windows.UI.Xaml.Controls.ProgressBar)target;
                    break;
                default:
                    break;
                }
            }

            public void Loading(global::Windows.UI.Xaml.FrameworkElement src, object data)
            {
                this.Initialize();
            }

            public void Initialize()
            {
                if (!this.initialized)
                {
                    this.Update();
                }
            }

            public void Update()
            {
                if (this.dataRoot != null)
                {
                    // DataTransferPage.xaml line 241: Value="{x:Bind UnitsProgress}"
                    this.obj65.Value = this.dataRoot.UnitsProgress;
                }
                this.initialized = true;
            }

            public void StopTracking()
            {
            }

            public void SetDataRoot(global::ElbeRa.DataTransferPage newDataRoot)
            {
                this.dataRoot = newDataRoot;
            }
        }

        // DataTransferPage.xaml line 16: DataTemplate UnitItemTemplate, x:DataType="dataModel:WeekItem"
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        private class DataTransferPage_obj4_Bindings : global::Windows.UI.Xaml.Markup.IDataTemplateComponent, global::Windows.UI.Xaml.Markup.IComponentConnector
        {
            private global::ElbeRa.DataTransferPage owner;
            private global::ElbeRa.Classes.DataModel.WeekItem dataRoot;
            private global::Windows.UI.Xaml.Controls.TextBlock obj5;
            private global::Windows.UI.Xaml.Controls.TextBlock obj6;
            private global::Windows.UI.Xaml.Controls.PathIcon obj7;
            private global::Windows.UI.Xaml.Controls.PathIcon obj8;

            public DataTransferPage_obj4_Bindings(global::ElbeRa.DataTransferPage owner)
            {
                this.owner = owner;
            }

            public void Connect(int connectionId, object target)
            {
                switch(connectionId)
                {
                case 5: // DataTransferPage.xaml line 23
                    this.obj5 = (global::Windows.UI.Xaml.Controls.TextBlock)target;
                    break;
                case 6: // DataTransferPage.xaml line 24
                    this.obj6 = (global::Windows.UI.Xaml.Controls.TextBlock)target;
                    break;
                case 7: // DataTransferPage.xaml line 26
                    this.obj7 = (global::Windows.UI.Xaml.Controls.PathIcon)target;
                    break;
                case 8: // DataTransferPage.xaml line 29
                    this.obj8 = (global::Windows.UI.Xaml.Controls.PathIcon)target;
                    break;
                default:
                    break;
                }
            }

            public void DataContextChangedHandler(global::Windows.UI.Xaml.FrameworkElement sender, global::Windows.UI.Xaml.DataContextChangedEventArgs args)
            {
                if (this.SetDataRoot(args.NewValue))
                {
                    this.Update();
                }
            }

            public void ProcessBindings(object item, int itemIndex, int phase, out int nextPhase)
            {
                nextPhase = -1;
                this.SetDataRoot(item);
                this.Update();
            }

            public void Recycle()
            {
                this.SetDataRoot(null);
            }

            public bool SetDataRoot(object newDataRoot)
            {
                if (object.ReferenceEquals(this.dataRoot, newDataRoot))
                {
                    return false;
                }
                this.StopTracking();
                this.dataRoot = newDataRoot as global::ElbeRa.Classes.DataModel.WeekItem;
                if ((object)this.dataRoot is global::System.ComponentModel.INotifyPropertyChanged notifier)
                {
                    notifier.PropertyChanged += this.DataRoot_PropertyChanged;
                }
                return true;
            }

            public void Update()
            {
                if (this.dataRoot == null)
                {
                    return;
                }
                // DataTransferPage.xaml line 23: Text="{x:Bind Title}"
                this.obj5.Text = this.dataRoot.Title;
                // DataTransferPage.xaml line 24: Text="{x:Bind Code}"
                this.obj6.Text = this.dataRoot.Code;
                this.Update_Selected();
            }

            public void StopTracking()
            {
                if ((object)this.dataRoot is global::System.ComponentModel.INotifyPropertyChanged notifier)
                {
                    notifier.PropertyChanged -= this.DataRoot_PropertyChanged;
                }
            }

            private void Update_Selected()
            {
                // DataTransferPage.xaml line 28: Visibility="{x:Bind Selected, Mode=OneWay, Converter={StaticResource BooleanToVisibilityConverter}, ConverterParameter=Default}"
                this.obj7.Visibility = (global::Windows.UI.Xaml.Visibility)this.owner.LookupConverter("BooleanToVisibilityConverter").Convert(this.dataRoot.Selected, typeof(global::Windows.UI.Xaml.Visibility), "Default", null);
                // DataTransferPage.xaml line 31: Visibility="{x:Bind Selected, Mode=OneWay, Converter={StaticResource NegateConverter}, ConverterParameter=Default}"
                this.obj8.Visibility = (global::Windows.UI.Xaml.Visibility)this.owner.LookupConverter("NegateConverter").Convert(this.dataRoot.Selected, typeof(global::Windows.UI.Xaml.Visibility), "Default", null);
            }

            private void DataRoot_PropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == "Selected")
                {
                    this.Update_Selected();
                }
            }
        }

        // DataTransferPage.xaml line 35: DataTemplate DriveItemTemplate, x:DataType="dataModel:DriveModel"
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        private class DataTransferPage_obj9_Bindings : global::Windows.UI.Xaml.Markup.IDataTemplateComponent, global::Windows.UI.Xaml.Markup.IComponentConnector
        {
            private global::ElbeRa.DataTransferPage owner;
            private global::ElbeRa.Classes.DataModel.DriveModel dataRoot;
            private global::Windows.UI.Xaml.Controls.Border obj10;
            private global::Windows.UI.Xaml.Controls.TextBlock obj11;
            private global::Windows.UI.Xaml.Controls.PathIcon obj12;
            private global::Windows.UI.Xaml.Controls.PathIcon obj13;

            public DataTransferPage_obj9_Bindings(global::ElbeRa.DataTransferPage owner)
            {
                this.owner = owner;
            }

            public void Connect(int connectionId, object target)
            {
                switch(connectionId)
                {
                case 10: // DataTransferPage.xaml line 42
                    this.obj10 = (global::Windows.UI.Xaml.Controls.Border)target;
                    break;
                case 11: // DataTransferPage.xaml line 44
                    this.obj11 = (global::Windows.UI.Xaml.Controls.TextBlock)target;
                    break;
                case 12: // DataTransferPage.xaml line 45
                    this.obj12 = (global::Windows.UI.Xaml.Controls.PathIcon)target;
                    break;
                case 13: // DataTransferPage.xaml line 48
                    this.obj13 = (global::Windows.UI.Xaml.Controls.PathIcon)target;
                    break;
                default:
                    break;
                }
            }

            public void DataContextChangedHandler(global::Windows.UI.Xaml.FrameworkElement sender, global::Windows.UI.Xaml.DataContextChangedEventArgs args)
            {
                if (this.SetDataRoot(args.NewValue))
                {
                    this.Update();
                }
            }

            public void ProcessBindings(object item, int itemIndex, int phase, out int nextPhase)
            {
                nextPhase = -1;
                this.SetDataRoot(item);
                this.Update();
            }

            public void Recycle()
            {
                this.SetDataRoot(null);
            }

            public bool SetDataRoot(object newDataRoot)
            {
                if (object.ReferenceEquals(this.dataRoot, newDataRoot))
                {
                    return false;
                }
                this.StopTracking();
                this.dataRoot = newDataRoot as global::ElbeRa.Classes.DataModel.DriveModel;
                if ((object)this.dataRoot is global::System.ComponentModel.INotifyPropertyChanged notifier)
                {
                    notifier.PropertyChanged += this.DataRoot_PropertyChanged;
                }
                return true;
            }

            public void Update()
            {
                if (this.dataRoot == null)
                {
                    return;
                }
                this.Update_RenviniaFolderPresent();
                // DataTransferPage.xaml line 44: Text="{x:Bind DisplayName}"
                this.obj11.Text = this.dataRoot.DisplayName;
                this.Update_Selected();
            }

            public void StopTracking()
            {
                if ((object)this.dataRoot is global::System.ComponentModel.INotifyPropertyChanged notifier)
                {
                    notifier.PropertyChanged -= this.DataRoot_PropertyChanged;
                }
            }

            private void Update_RenviniaFolderPresent()
            {
                // DataTransferPage.xaml line 43: Visibility="{x:Bind RenviniaFolderPresent, Mode=OneWay, Converter={StaticResource NegateConverter}, ConverterParameter=Default}"
                this.obj10.Visibility = (global::Windows.UI.Xaml.Visibility)this.owner.LookupConverter("NegateConverter").Convert(this.dataRoot.RenviniaFolderPresent, typeof(global::Windows.UI.Xaml.Visibility), "Default", null);
            }

            private void Update_Selected()
            {
                // DataTransferPage.xaml line 47: Visibility="{x:Bind Selected, Mode=OneWay, Converter={StaticResource BooleanToVisibilityConverter}, ConverterParameter=Default}"
                this.obj12.Visibility = (global::Windows.UI.Xaml.Visibility)this.owner.LookupConverter("BooleanToVisibilityConverter").Convert(this.dataRoot.Selected, typeof(global::Windows.UI.Xaml.Visibility), "Default", null);
                // DataTransferPage.xaml line 50: Visibility="{x:Bind Selected, Mode=OneWay, Converter={StaticResource NegateConverter}, ConverterParameter=Default}"
                this.obj13.Visibility = (global::Windows.UI.Xaml.Visibility)this.owner.LookupConverter("NegateConverter").Convert(this.dataRoot.Selected, typeof(global::Windows.UI.Xaml.Visibility), "Default", null);
            }

            private void DataRoot_PropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == "RenviniaFolderPresent")
                {
                    this.Update_RenviniaFolderPresent();
                }
                if (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == "Selected")
                {
                    this.Update_Selected();
                }
            }
        }
    }
}

#pragma warning restore 1591
