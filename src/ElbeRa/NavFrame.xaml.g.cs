#pragma warning disable 1591

namespace ElbeRa
{
    /// <summary>
    /// NavFrame
    /// </summary>
    public sealed partial class NavFrame : global::Windows.UI.Xaml.Controls.Page, global::Windows.UI.Xaml.Markup.IComponentConnector
    {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Microsoft.UI.Xaml.Controls.NavigationView NavView; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Microsoft.UI.Xaml.Controls.NavigationViewItem FacilitatorNavItem; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Microsoft.UI.Xaml.Controls.NavigationViewItem DashNavItem; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Microsoft.UI.Xaml.Controls.NavigationViewItem GradeNavItem; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Microsoft.UI.Xaml.Controls.NavigationViewItem LibraryNavItem; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Microsoft.UI.Xaml.Controls.NavigationViewItem HelpNavItem; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Microsoft.UI.Xaml.Controls.NavigationViewItem StatusNavItem; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Microsoft.UI.Xaml.Controls.NavigationViewItem StatusNavItemSaintOnlineAvailable; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Microsoft.UI.Xaml.Controls.NavigationViewItem SyncNavItem; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Microsoft.UI.Xaml.Controls.NavigationViewItem showArchiveItem; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Microsoft.UI.Xaml.Controls.NavigationViewItem CleanUpNavItem; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Microsoft.UI.Xaml.Controls.NavigationViewItem DataTransferNavItem; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Microsoft.UI.Xaml.Controls.NavigationViewItem HomeNavItem; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Microsoft.UI.Xaml.Controls.NavigationViewItem PolicyNavItem; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.StackPanel copyright; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.TextBlock appVersion; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.Frame ContentFrame; 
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
        
            // Call LoadComponent on ms-appx:///NavFrame.xaml
            global::Windows.UI.Xaml.Application.LoadComponent(this, new global::System.Uri("ms-appx:///NavFrame.xaml"), global::Windows.UI.Xaml.Controls.Primitives.ComponentResourceLocation.Application);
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
            case 1:
                {
                    global::Windows.UI.Xaml.Controls.Page element1 = (global::Windows.UI.Xaml.Controls.Page)(target);
                    ((global::Windows.UI.Xaml.Controls.Page)element1).Loading += this.NavFrame_obj1_Loading;
                }
                break;
            case 2:
                {
                    this.NavView = (global::Microsoft.UI.Xaml.Controls.NavigationView)(target);
                    ((global::Microsoft.UI.Xaml.Controls.NavigationView)this.NavView).ItemInvoked += this.NavView_ItemInvoked;
                    ((global::Microsoft.UI.Xaml.Controls.NavigationView)this.NavView).SelectionChanged += this.NavView_SelectionChanged;
                    ((global::Microsoft.UI.Xaml.Controls.NavigationView)this.NavView).BackRequested += this.NavView_OnBackRequested;
                    ((global::Microsoft.UI.Xaml.Controls.NavigationView)this.NavView).Loaded += this.NavView_Loaded;
                }
                break;
            case 3:
                {
                    this.FacilitatorNavItem = (global::Microsoft.UI.Xaml.Controls.NavigationViewItem)(target);
                }
                break;
            case 4:
                {
                    this.DashNavItem = (global::Microsoft.UI.Xaml.Controls.NavigationViewItem)(target);
                }
                break;
            case 5:
                {
                    this.GradeNavItem = (global::Microsoft.UI.Xaml.Controls.NavigationViewItem)(target);
                }
                break;
            case 6:
                {
                    this.LibraryNavItem = (global::Microsoft.UI.Xaml.Controls.NavigationViewItem)(target);
                }
                break;
            case 7:
                {
                    this.HelpNavItem = (global::Microsoft.UI.Xaml.Controls.NavigationViewItem)(target);
                }
                break;
            case 8:
                {
                    this.StatusNavItem = (global::Microsoft.UI.Xaml.Controls.NavigationViewItem)(target);
                }
                break;
            case 9:
                {
                    this.StatusNavItemSaintOnlineAvailable = (global::Microsoft.UI.Xaml.Controls.NavigationViewItem)(target);
                }
                break;
            case 10:
                {
                    this.SyncNavItem = (global::Microsoft.UI.Xaml.Controls.NavigationViewItem)(target);
                }
                break;
            case 11:
                {
                    this.showArchiveItem = (global::Microsoft.UI.Xaml.Controls.NavigationViewItem)(target);
                }
                break;
            case 12:
                {
                    this.CleanUpNavItem = (global::Microsoft.UI.Xaml.Controls.NavigationViewItem)(target);
                }
                break;
            case 13:
                {
                    this.DataTransferNavItem = (global::Microsoft.UI.Xaml.Controls.NavigationViewItem)(target);
                }
                break;
            case 14:
                {
                    this.HomeNavItem = (global::Microsoft.UI.Xaml.Controls.NavigationViewItem)(target);
                }
                break;
            case 15:
                {
                    this.PolicyNavItem = (global::Microsoft.UI.Xaml.Controls.NavigationViewItem)(target);
                }
                break;
            case 16:
                {
                    this.copyright = (global::Windows.UI.Xaml.Controls.StackPanel)(target);
                }
                break;
            case 17:
                {
                    this.appVersion = (global::Windows.UI.Xaml.Controls.TextBlock)(target);
                }
                break;
            case 18:
                {
                    this.ContentFrame = (global::Windows.UI.Xaml.Controls.Frame)(target);
                    ((global::Windows.UI.Xaml.Controls.Frame)this.ContentFrame).NavigationFailed += this.ContentFrame_NavigationFailed;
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
            return returnValue;
        }

        // {x:Bind Status.OnlineStatus, Mode=OneWay, Converter={StaticResource StatusCollapsedConverter}, ConverterParameter='Offline|Emergency'}
        // on SyncNavItem.Visibility: applied when the page loads, and again each time Status raises PropertyChanged for OnlineStatus.
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        private void NavFrame_obj1_Loading(global::Windows.UI.Xaml.FrameworkElement sender, object args)
        {
            this.Update_Status_OnlineStatus();
            this.Status.PropertyChanged += this.NavFrame_obj1_Status_PropertyChanged;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        private void NavFrame_obj1_Status_PropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "OnlineStatus")
                this.Update_Status_OnlineStatus();
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        private void Update_Status_OnlineStatus()
        {
            this.SyncNavItem.Visibility = (global::Windows.UI.Xaml.Visibility)((global::Windows.UI.Xaml.Data.IValueConverter)global::Windows.UI.Xaml.Application.Current.Resources["StatusCollapsedConverter"]).Convert(this.Status.OnlineStatus, typeof(global::Windows.UI.Xaml.Visibility), "Offline|Emergency", null);
        }
    }
}

#pragma warning restore 1591
