#pragma warning disable 1591

namespace ElbeRa
{
    /// <summary>
    /// DashboardPage
    /// </summary>
    public sealed partial class DashboardPage : global::Windows.UI.Xaml.Controls.Page, global::Windows.UI.Xaml.Markup.IComponentConnector, global::Windows.UI.Xaml.Markup.IComponentConnector2
    {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.StackPanel CourseProgressHolder; 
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
        
            // Call LoadComponent on ms-appx:///DashboardPage.xaml
            global::Windows.UI.Xaml.Application.LoadComponent(this, new global::System.Uri("ms-appx:///DashboardPage.xaml"), global::Windows.UI.Xaml.Controls.Primitives.ComponentResourceLocation.Application);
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
            case 2: // DashboardPage.xaml line 21
                {
                    this.CourseProgressHolder = (global::Windows.UI.Xaml.Controls.StackPanel)(target);
                }
                break;
            case 5: // DashboardPage.xaml line 31
                {
                    global::Windows.UI.Xaml.Controls.GridView element5 = (global::Windows.UI.Xaml.Controls.GridView)(target);
                    ((global::Windows.UI.Xaml.Controls.GridView)element5).ItemClick += this.WeeksGridView_ItemClick;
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
            case 1: // DashboardPage.xaml line 1
                {
                    global::Windows.UI.Xaml.Controls.Page element1 = (global::Windows.UI.Xaml.Controls.Page)target;
                    DashboardPage_obj1_Bindings bindings = new DashboardPage_obj1_Bindings();
                    returnValue = bindings;
                    bindings.SetDataRoot(this);
                    this.Bindings = bindings;
                    element1.Loading += bindings.Loading;
                }
                break;
            case 6: // DashboardPage.xaml line 38
                {
                    global::Windows.UI.Xaml.Controls.StackPanel element6 = (global::Windows.UI.Xaml.Controls.StackPanel)target;
                    DashboardPage_obj6_Bindings bindings = new DashboardPage_obj6_Bindings();
                    returnValue = bindings;
                    bindings.SetDataRoot(element6.DataContext);
                    element6.DataContextChanged += bindings.DataContextChangedHandler;
                    global::Windows.UI.Xaml.Markup.XamlBindingHelper.SetDataTemplateComponent(element6, bindings);
                }
                break;
            default:
                break;
            }
            return returnValue;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        private interface IDashboardPage_Bindings
        {
            void Initialize();
            void Update();
            void StopTracking();
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        private IDashboardPage_Bindings Bindings;

        // Page-level x:Bind. Update() re-applies the page's values; the page calls it after each
        // change.
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        private class DashboardPage_obj1_Bindings : global::Windows.UI.Xaml.Markup.IComponentConnector, IDashboardPage_Bindings
        {
            private global::ElbeRa.DashboardPage dataRoot;
            private bool initialized = false;
            private global::Windows.UI.Xaml.Controls.TextBlock obj3;
            private global::Windows.UI.Xaml.Controls.ProgressBar obj4;
            private global::Windows.UI.Xaml.Controls.GridView obj5;

            public void Connect(int connectionId, object target)
            {
                switch(connectionId)
                {
                case 3: // DashboardPage.xaml line 24
                    this.obj3 = (global::Windows.UI.Xaml.Controls.TextBlock)target;
                    break;
                case 4: // DashboardPage.xaml line 26
                    this.obj4 = (global::Windows.UI.Xaml.Controls.ProgressBar)target;
                    break;
                case 5: // DashboardPage.xaml line 31
                    this.obj5 = (global::Windows.UI.Xaml.Controls.GridView)target;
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
                    // DashboardPage.xaml line 24: Text="{x:Bind coursesParsed, Mode=OneWay}"
                    this.obj3.Text = this.dataRoot.coursesParsed.ToString();
                    // DashboardPage.xaml line 26: Value="{x:Bind CoursesProgress, Mode=OneWay}"
                    this.obj4.Value = this.dataRoot.CoursesProgress;
                    // DashboardPage.xaml line 32: ItemsSource="{x:Bind Weeks, Mode=OneWay}"
                    this.obj5.ItemsSource = this.dataRoot.Weeks;
                }
                this.initialized = true;
            }

            public void StopTracking()
            {
            }

            public void SetDataRoot(global::ElbeRa.DashboardPage newDataRoot)
            {
                this.dataRoot = newDataRoot;
            }
        }

        // DashboardPage.xaml line 37: GridView.ItemTemplate, x:DataType="dataModel:WeekItem"
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        private class DashboardPage_obj6_Bindings : global::Windows.UI.Xaml.Markup.IDataTemplateComponent, global::Windows.UI.Xaml.Markup.IComponentConnector
        {
            private global::ElbeRa.Classes.DataModel.WeekItem dataRoot;
            private global::Windows.UI.Xaml.Controls.TextBlock obj7;
            private global::Windows.UI.Xaml.Controls.TextBlock obj8;
            private global::Windows.UI.Xaml.Controls.ProgressBar obj9;

            public void Connect(int connectionId, object target)
            {
                switch(connectionId)
                {
                case 7: // DashboardPage.xaml line 39
                    this.obj7 = (global::Windows.UI.Xaml.Controls.TextBlock)target;
                    break;
                case 8: // DashboardPage.xaml line 40
                    this.obj8 = (global::Windows.UI.Xaml.Controls.TextBlock)target;
                    break;
                case 9: // DashboardPage.xaml line 41
                    this.obj9 = (global::Windows.UI.Xaml.Controls.ProgressBar)target;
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
                // DashboardPage.xaml line 39: Text="{x:Bind ParentCourseTitle}"
                this.obj7.Text = this.dataRoot.ParentCourseTitle;
                // DashboardPage.xaml line 40: Text="{x:Bind Title}"
                this.obj8.Text = this.dataRoot.Title;
                // DashboardPage.xaml line 41: Value="{x:Bind UnitProgress}"
                this.obj9.Value = this.dataRoot.UnitProgress;
            }

            public void StopTracking()
            {
            }
        }
    }
}

#pragma warning restore 1591
