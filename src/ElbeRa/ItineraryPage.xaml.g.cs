#pragma warning disable 1591

namespace ElbeRa
{
    /// <summary>
    /// ItineraryPage
    /// </summary>
    public sealed partial class ItineraryPage : global::Windows.UI.Xaml.Controls.Page, global::Windows.UI.Xaml.Markup.IComponentConnector, global::Windows.UI.Xaml.Markup.IComponentConnector2
    {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.RelativePanel rootPanel; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.Grid RootProgressHolder; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.ProgressRing RootProgress; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.TextBlock PageHeader; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.ComboBox CourseComboBox; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.WebView EmbeddedItinerary; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.Grid WebProgressHolder;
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
        
            // Call LoadComponent on ms-appx:///ItineraryPage.xaml
            global::Windows.UI.Xaml.Application.LoadComponent(this, new global::System.Uri("ms-appx:///ItineraryPage.xaml"), global::Windows.UI.Xaml.Controls.Primitives.ComponentResourceLocation.Application);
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
            case 2: // ItineraryPage.xaml line 11
                {
                    this.rootPanel = (global::Windows.UI.Xaml.Controls.RelativePanel)(target);
                }
                break;
            case 3: // ItineraryPage.xaml line 12
                {
                    this.RootProgressHolder = (global::Windows.UI.Xaml.Controls.Grid)(target);
                }
                break;
            case 4: // ItineraryPage.xaml line 17
                {
                    this.RootProgress = (global::Windows.UI.Xaml.Controls.ProgressRing)(target);
                }
                break;
            case 5: // ItineraryPage.xaml line 20
                {
                    this.PageHeader = (global::Windows.UI.Xaml.Controls.TextBlock)(target);
                }
                break;
            case 6: // ItineraryPage.xaml line 27
                {
                    this.CourseComboBox = (global::Windows.UI.Xaml.Controls.ComboBox)(target);
                    ((global::Windows.UI.Xaml.Controls.ComboBox)this.CourseComboBox).SelectionChanged += this.CourseComboBox_OnSelectionChanged;
                }
                break;
            case 10: // ItineraryPage.xaml line 43
                {
                    this.EmbeddedItinerary = (global::Windows.UI.Xaml.Controls.WebView)(target);
                    ((global::Windows.UI.Xaml.Controls.WebView)this.EmbeddedItinerary).ScriptNotify += this.WebViewControl_ScriptNotify;
                    ((global::Windows.UI.Xaml.Controls.WebView)this.EmbeddedItinerary).NavigationStarting += this.Web_OnNavigationStarting;
                    ((global::Windows.UI.Xaml.Controls.WebView)this.EmbeddedItinerary).DOMContentLoaded += this.Web_OnDOMContentLoaded;
                    ((global::Windows.UI.Xaml.Controls.WebView)this.EmbeddedItinerary).NavigationCompleted += this.Browser_NavigationCompleted;
                    ((global::Windows.UI.Xaml.Controls.WebView)this.EmbeddedItinerary).WebResourceRequested += this.EmbeddedItinerary_OnWebResourceRequested;
                }
                break;
            case 11: // ItineraryPage.xaml line 55
                {
                    this.WebProgressHolder = (global::Windows.UI.Xaml.Controls.Grid)(target);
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
            case 1: // ItineraryPage.xaml line 1
                {
                    global::Windows.UI.Xaml.Controls.Page element1 = (global::Windows.UI.Xaml.Controls.Page)target;
                    ItineraryPage_obj1_Bindings bindings = new ItineraryPage_obj1_Bindings();
                    returnValue = bindings;
                    bindings.SetDataRoot(this);
                    this.Bindings = bindings;
                    element1.Loading += bindings.Loading;
                }
                break;
            case 7: // ItineraryPage.xaml line 35
                {
                    global::Windows.UI.Xaml.Controls.StackPanel element7 = (global::Windows.UI.Xaml.Controls.StackPanel)target;
                    ItineraryPage_obj7_Bindings bindings = new ItineraryPage_obj7_Bindings();
                    returnValue = bindings;
                    bindings.SetDataRoot(element7.DataContext);
                    element7.DataContextChanged += bindings.DataContextChangedHandler;
                    global::Windows.UI.Xaml.Markup.XamlBindingHelper.SetDataTemplateComponent(element7, bindings);
                }
                break;
            default:
                break;
            }
            return returnValue;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        private interface IItineraryPage_Bindings
        {
            void Initialize();
            void Update();
            void StopTracking();
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        private IItineraryPage_Bindings Bindings;

        // Page-level x:Bind. ItineraryPage does not implement INotifyPropertyChanged, so the OneWay
        // binding is not tracked; Update() re-applies it.
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        private class ItineraryPage_obj1_Bindings : global::Windows.UI.Xaml.Markup.IComponentConnector, IItineraryPage_Bindings
        {
            private global::ElbeRa.ItineraryPage dataRoot;
            private bool initialized = false;
            private global::Windows.UI.Xaml.Controls.ComboBox obj6;

            public void Connect(int connectionId, object target)
            {
                switch(connectionId)
                {
                case 6: // ItineraryPage.xaml line 27
                    this.obj6 = (global::Windows.UI.Xaml.Controls.ComboBox)target;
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
                    // ItineraryPage.xaml line 27: ItemsSource="{x:Bind CurrentUnits, Mode=OneWay}"
                    this.obj6.ItemsSource = this.dataRoot.CurrentUnits;
                }
                this.initialized = true;
            }

            public void StopTracking()
            {
            }

            public void SetDataRoot(global::ElbeRa.ItineraryPage newDataRoot)
            {
                this.dataRoot = newDataRoot;
            }
        }

        // ItineraryPage.xaml line 34: ComboBox.ItemTemplate, x:DataType="datamodel:WeekItem"
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        private class ItineraryPage_obj7_Bindings : global::Windows.UI.Xaml.Markup.IDataTemplateComponent, global::Windows.UI.Xaml.Markup.IComponentConnector
        {
            private global::ElbeRa.Classes.DataModel.WeekItem dataRoot;
            private global::Windows.UI.Xaml.Controls.TextBlock obj8;
            private global::Windows.UI.Xaml.Controls.TextBlock obj9;

            public void Connect(int connectionId, object target)
            {
                switch(connectionId)
                {
                case 8: // ItineraryPage.xaml line 36
                    this.obj8 = (global::Windows.UI.Xaml.Controls.TextBlock)target;
                    break;
                case 9: // ItineraryPage.xaml line 37
                    this.obj9 = (global::Windows.UI.Xaml.Controls.TextBlock)target;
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
                this.dataRoot = newDataRoot as global::ElbeRa.Classes.DataModel.WeekItem;
                return true;
            }

            public void Update()
            {
                if (this.dataRoot == null)
                {
                    return;
                }
                // ItineraryPage.xaml line 36: Text="{x:Bind ParentCourseTitle}"
                this.obj8.Text = this.dataRoot.ParentCourseTitle;
                // ItineraryPage.xaml line 37: Text="{x:Bind Code}"
                this.obj9.Text = this.dataRoot.Code;
            }

            public void StopTracking()
            {
            }
        }
    }
}

#pragma warning restore 1591
