#pragma warning disable 1591

namespace ElbeRa
{
    /// <summary>
    /// HelpDeskOverview
    /// </summary>
    public sealed partial class HelpDeskOverview : global::Windows.UI.Xaml.Controls.Page, global::Windows.UI.Xaml.Markup.IComponentConnector, global::Windows.UI.Xaml.Markup.IComponentConnector2
    {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.RelativePanel courseOverviewPanel; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.TextBlock OverviewPageTitle; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.TextBlock chooseTitle; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.StackPanel helpdeskOptionsPanel; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.ProgressRing Progress; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.TextBlock ticketsTitle; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.GridView ticketsGridView;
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
        
            // Call LoadComponent on ms-appx:///HelpDeskOverview.xaml
            global::Windows.UI.Xaml.Application.LoadComponent(this, new global::System.Uri("ms-appx:///HelpDeskOverview.xaml"), global::Windows.UI.Xaml.Controls.Primitives.ComponentResourceLocation.Application);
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
            case 2: // HelpDeskOverview.xaml line 10
                {
                    this.courseOverviewPanel = (global::Windows.UI.Xaml.Controls.RelativePanel)(target);
                    ((global::Windows.UI.Xaml.Controls.RelativePanel)this.courseOverviewPanel).Loaded += this.CourseOverviewPanel_OnLoaded;
                }
                break;
            case 3: // HelpDeskOverview.xaml line 12
                {
                    this.OverviewPageTitle = (global::Windows.UI.Xaml.Controls.TextBlock)(target);
                }
                break;
            case 4: // HelpDeskOverview.xaml line 18
                {
                    this.chooseTitle = (global::Windows.UI.Xaml.Controls.TextBlock)(target);
                }
                break;
            case 5: // HelpDeskOverview.xaml line 24
                {
                    this.helpdeskOptionsPanel = (global::Windows.UI.Xaml.Controls.StackPanel)(target);
                }
                break;
            case 6: // HelpDeskOverview.xaml line 28
                {
                    global::Windows.UI.Xaml.Controls.Button element6 = (global::Windows.UI.Xaml.Controls.Button)(target);
                    ((global::Windows.UI.Xaml.Controls.Button)element6).Click += this.ButtonBase_OnClick;
                }
                break;
            case 7: // HelpDeskOverview.xaml line 29
                {
                    global::Windows.UI.Xaml.Controls.Button element7 = (global::Windows.UI.Xaml.Controls.Button)(target);
                    ((global::Windows.UI.Xaml.Controls.Button)element7).Click += this.ButtonBase_OnClick;
                }
                break;
            case 8: // HelpDeskOverview.xaml line 30
                {
                    global::Windows.UI.Xaml.Controls.Button element8 = (global::Windows.UI.Xaml.Controls.Button)(target);
                    ((global::Windows.UI.Xaml.Controls.Button)element8).Click += this.ButtonBase_OnClick;
                }
                break;
            case 9: // HelpDeskOverview.xaml line 33
                {
                    this.Progress = (global::Windows.UI.Xaml.Controls.ProgressRing)(target);
                }
                break;
            case 10: // HelpDeskOverview.xaml line 39
                {
                    global::Windows.UI.Xaml.Controls.Button element10 = (global::Windows.UI.Xaml.Controls.Button)(target);
                    ((global::Windows.UI.Xaml.Controls.Button)element10).Click += this.ButtonBase_OnClick;
                }
                break;
            case 11: // HelpDeskOverview.xaml line 46
                {
                    this.ticketsTitle = (global::Windows.UI.Xaml.Controls.TextBlock)(target);
                }
                break;
            case 12: // HelpDeskOverview.xaml line 52
                {
                    global::Windows.UI.Xaml.Controls.Button element12 = (global::Windows.UI.Xaml.Controls.Button)(target);
                    ((global::Windows.UI.Xaml.Controls.Button)element12).Click += this.Refresh_OnClick;
                }
                break;
            case 13: // HelpDeskOverview.xaml line 58
                {
                    this.ticketsGridView = (global::Windows.UI.Xaml.Controls.GridView)(target);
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
            case 1: // HelpDeskOverview.xaml line 1
                {
                    global::Windows.UI.Xaml.Controls.Page element1 = (global::Windows.UI.Xaml.Controls.Page)target;
                    HelpDeskOverview_obj1_Bindings bindings = new HelpDeskOverview_obj1_Bindings();
                    returnValue = bindings;
                    bindings.SetDataRoot(this);
                    this.Bindings = bindings;
                    element1.Loading += bindings.Loading;
                }
                break;
            case 14: // HelpDeskOverview.xaml line 67
                {
                    global::Windows.UI.Xaml.Controls.Grid element14 = (global::Windows.UI.Xaml.Controls.Grid)target;
                    HelpDeskOverview_obj14_Bindings bindings = new HelpDeskOverview_obj14_Bindings(this);
                    returnValue = bindings;
                    bindings.SetDataRoot(element14.DataContext);
                    element14.DataContextChanged += bindings.DataContextChangedHandler;
                    global::Windows.UI.Xaml.Markup.XamlBindingHelper.SetDataTemplateComponent(element14, bindings);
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
        private interface IHelpDeskOverview_Bindings
        {
            void Initialize();
            void Update();
            void StopTracking();
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        private IHelpDeskOverview_Bindings Bindings;

        // Page-level x:Bind. HelpDeskOverview does not implement INotifyPropertyChanged, so the OneWay
        // binding is not tracked; Update() re-applies it.
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        private class HelpDeskOverview_obj1_Bindings : global::Windows.UI.Xaml.Markup.IComponentConnector, IHelpDeskOverview_Bindings
        {
            private global::ElbeRa.HelpDeskOverview dataRoot;
            private bool initialized = false;
            private global::Windows.UI.Xaml.Controls.GridView obj13;

            public void Connect(int connectionId, object target)
            {
                switch(connectionId)
                {
                case 13: // HelpDeskOverview.xaml line 58
                    this.obj13 = (global::Windows.UI.Xaml.Controls.GridView)target;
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
                    // HelpDeskOverview.xaml line 59: ItemsSource="{x:Bind Tickets, Mode=OneWay}"
                    this.obj13.ItemsSource = this.dataRoot.Tickets;
                }
                this.initialized = true;
            }

            public void StopTracking()
            {
            }

            public void SetDataRoot(global::ElbeRa.HelpDeskOverview newDataRoot)
            {
                this.dataRoot = newDataRoot;
            }
        }

        // HelpDeskOverview.xaml line 66: GridView.ItemTemplate, x:DataType="dataModel:TicketResponseModel"
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        private class HelpDeskOverview_obj14_Bindings : global::Windows.UI.Xaml.Markup.IDataTemplateComponent, global::Windows.UI.Xaml.Markup.IComponentConnector
        {
            private global::ElbeRa.HelpDeskOverview owner;
            private global::ElbeRa.Classes.DataModel.TicketResponseModel dataRoot;
            private global::Windows.UI.Xaml.Controls.TextBlock obj15;
            private global::Windows.UI.Xaml.Controls.TextBlock obj16;
            private global::Windows.UI.Xaml.Controls.TextBlock obj17;
            private global::Windows.UI.Xaml.Controls.TextBlock obj18;

            public HelpDeskOverview_obj14_Bindings(global::ElbeRa.HelpDeskOverview owner)
            {
                this.owner = owner;
            }

            public void Connect(int connectionId, object target)
            {
                switch(connectionId)
                {
                case 15: // HelpDeskOverview.xaml line 74
                    this.obj15 = (global::Windows.UI.Xaml.Controls.TextBlock)target;
                    break;
                case 16: // HelpDeskOverview.xaml line 77
                    this.obj16 = (global::Windows.UI.Xaml.Controls.TextBlock)target;
                    break;
                case 17: // HelpDeskOverview.xaml line 80
                    this.obj17 = (global::Windows.UI.Xaml.Controls.TextBlock)target;
                    break;
                case 18: // HelpDeskOverview.xaml line 83
                    this.obj18 = (global::Windows.UI.Xaml.Controls.TextBlock)target;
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
                this.dataRoot = newDataRoot as global::ElbeRa.Classes.DataModel.TicketResponseModel;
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
                this.Update_id();
                // HelpDeskOverview.xaml line 78: Text="{x:Bind AffectedCourse}"
                this.obj16.Text = this.dataRoot.AffectedCourse;
                // HelpDeskOverview.xaml line 81: Text="{x:Bind subject}"
                this.obj17.Text = this.dataRoot.subject;
                // HelpDeskOverview.xaml line 84: Text="{x:Bind GetReadableTicketStatus()}"
                this.obj18.Text = this.dataRoot.GetReadableTicketStatus();
                // HelpDeskOverview.xaml line 85: Foreground="{x:Bind GetStatusColor(), Mode=OneWay}"
                this.obj18.Foreground = this.dataRoot.GetStatusColor();
            }

            public void StopTracking()
            {
                if ((object)this.dataRoot is global::System.ComponentModel.INotifyPropertyChanged notifier)
                {
                    notifier.PropertyChanged -= this.DataRoot_PropertyChanged;
                }
            }

            private void Update_id()
            {
                // HelpDeskOverview.xaml line 75: Text="{x:Bind id, Mode=OneWay, Converter={StaticResource PrependStringConverter}, ConverterParameter='Issue #'}"
                this.obj15.Text = (string)this.owner.LookupConverter("PrependStringConverter").Convert(this.dataRoot.id, typeof(string), "Issue #", null);
            }

            private void DataRoot_PropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == "id")
                {
                    this.Update_id();
                }
            }
        }
    }
}

#pragma warning restore 1591
