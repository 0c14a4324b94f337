#pragma warning disable 1591

namespace ElbeRa
{
    /// <summary>
    /// CleanupPage
    /// </summary>
    public sealed partial class CleanupPage : global::Windows.UI.Xaml.Controls.Page, global::Windows.UI.Xaml.Markup.IComponentConnector, global::Windows.UI.Xaml.Markup.IComponentConnector2
    {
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
        
            // Call LoadComponent on ms-appx:///CleanupPage.xaml
            global::Windows.UI.Xaml.Application.LoadComponent(this, new global::System.Uri("ms-appx:///CleanupPage.xaml"), global::Windows.UI.Xaml.Controls.Primitives.ComponentResourceLocation.Application);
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
            case 4: // CleanupPage.xaml line 29
                {
                    global::Windows.UI.Xaml.Controls.GridView element4 = (global::Windows.UI.Xaml.Controls.GridView)(target);
                    ((global::Windows.UI.Xaml.Controls.GridView)element4).ItemClick += this.WeekGridView_ItemClick;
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
            case 1: // CleanupPage.xaml line 1
                {
                    global::Windows.UI.Xaml.Controls.Page element1 = (global::Windows.UI.Xaml.Controls.Page)target;
                    CleanupPage_obj1_Bindings bindings = new CleanupPage_obj1_Bindings();
                    returnValue = bindings;
                    bindings.SetDataRoot(this);
                    this.Bindings = bindings;
                    element1.Loading += bindings.Loading;
                }
                break;
            case 3: // CleanupPage.xaml line 24
                {
                    global::Windows.UI.Xaml.Controls.TextBlock element3 = (global::Windows.UI.Xaml.Controls.TextBlock)target;
                    CleanupPage_obj3_Bindings bindings = new CleanupPage_obj3_Bindings();
                    returnValue = bindings;
                    bindings.SetDataRoot(element3.DataContext);
                    element3.DataContextChanged += bindings.DataContextChangedHandler;
                    global::Windows.UI.Xaml.Markup.XamlBindingHelper.SetDataTemplateComponent(element3, bindings);
                }
                break;
            case 4: // CleanupPage.xaml line 29
                {
                    global::Windows.UI.Xaml.Controls.GridView element4 = (global::Windows.UI.Xaml.Controls.GridView)target;
                    CleanupPage_obj4_Bindings bindings = new CleanupPage_obj4_Bindings();
                    returnValue = bindings;
                    bindings.SetDataRoot(element4.DataContext);
                    element4.DataContextChanged += bindings.DataContextChangedHandler;
                    global::Windows.UI.Xaml.Markup.XamlBindingHelper.SetDataTemplateComponent(element4, bindings);
                }
                break;
            case 5: // CleanupPage.xaml line 35
                {
                    global::Windows.UI.Xaml.Controls.Grid element5 = (global::Windows.UI.Xaml.Controls.Grid)target;
                    CleanupPage_obj5_Bindings bindings = new CleanupPage_obj5_Bindings();
                    returnValue = bindings;
                    bindings.SetDataRoot(element5.DataContext);
                    element5.DataContextChanged += bindings.DataContextChangedHandler;
                    global::Windows.UI.Xaml.Markup.XamlBindingHelper.SetDataTemplateComponent(element5, bindings);
                }
                break;
            default:
                break;
            }
            return returnValue;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        private interface ICleanupPage_Bindings
        {
            void Initialize();
            void Update();
            void StopTracking();
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        private ICleanupPage_Bindings Bindings;

        // Page-level x:Bind. Update() re-applies the page's values; the page calls it after each
        // change.
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        private class CleanupPage_obj1_Bindings : global::Windows.UI.Xaml.Markup.IComponentConnector, ICleanupPage_Bindings
        {
            private global::ElbeRa.CleanupPage dataRoot;
            private bool initialized = false;
            private global::Windows.UI.Xaml.Controls.Pivot obj2;

            public void Connect(int connectionId, object target)
            {
                switch(connectionId)
                {
                case 2: // CleanupPage.xaml line 21
                    this.obj2 = (global::Windows.UI.Xaml.Controls.Pivot)target;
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
                    // CleanupPage.xaml line 21: ItemsSource="{x:Bind Courses, Mode=OneWay}"
                    this.obj2.ItemsSource = this.dataRoot.Courses;
                }
                this.initialized = true;
            }

            public void StopTracking()
            {
            }

            public void SetDataRoot(global::ElbeRa.CleanupPage newDataRoot)
            {
                this.dataRoot = newDataRoot;
            }
        }

        // CleanupPage.xaml line 23: Pivot.HeaderTemplate, x:DataType="dataModel:CourseItem"
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        private class CleanupPage_obj3_Bindings : global::Windows.UI.Xaml.Markup.IDataTemplateComponent, global::Windows.UI.Xaml.Markup.IComponentConnector
        {
            private global::ElbeRa.Classes.DataModel.CourseItem dataRoot;
            private global::Windows.UI.Xaml.Controls.TextBlock obj3;

            public void Connect(int connectionId, object target)
            {
                switch(connectionId)
                {
                case 3: // CleanupPage.xaml line 24
                    this.obj3 = (global::Windows.UI.Xaml.Controls.TextBlock)target;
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
                this.dataRoot = newDataRoot as global::ElbeRa.Classes.DataModel.CourseItem;
                return true;
            }

            public void Update()
            {
                if (this.dataRoot == null)
                {
                    return;
                }
                // CleanupPage.xaml line 24: Text="{x:Bind Title}"
                this.obj3.Text = this.dataRoot.Title;
            }

            public void StopTracking()
            {
            }
        }

        // CleanupPage.xaml line 28: Pivot.ItemTemplate, x:DataType="dataModel:CourseItem"
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        private class CleanupPage_obj4_Bindings : global::Windows.UI.Xaml.Markup.IDataTemplateComponent, global::Windows.UI.Xaml.Markup.IComponentConnector
        {
            private global::ElbeRa.Classes.DataModel.CourseItem dataRoot;
            private global::Windows.UI.Xaml.Controls.GridView obj4;

            public void Connect(int connectionId, object target)
            {
                switch(connectionId)
                {
                case 4: // CleanupPage.xaml line 29
                    this.obj4 = (global::Windows.UI.Xaml.Controls.GridView)target;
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
                this.dataRoot = newDataRoot as global::ElbeRa.Classes.DataModel.CourseItem;
                return true;
            }

            public void Update()
            {
                if (this.dataRoot == null)
                {
                    return;
                }
                // CleanupPage.xaml line 29: ItemsSource="{x:Bind Weeks, Mode=OneWay}"
                this.obj4.ItemsSource = this.dataRoot.Weeks;
            }

            public void StopTracking()
            {
            }
        }

        // CleanupPage.xaml line 34: GridView.ItemTemplate, x:DataType="dataModel:WeekItem"
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        private class CleanupPage_obj5_Bindings : global::Windows.UI.Xaml.Markup.IDataTemplateComponent, global::Windows.UI.Xaml.Markup.IComponentConnector
        {
            private global::ElbeRa.Classes.DataModel.WeekItem dataRoot;
            private global::Windows.UI.Xaml.Controls.TextBlock obj6;

            public void Connect(int connectionId, object target)
            {
                switch(connectionId)
                {
                case 6: // CleanupPage.xaml line 41
                    this.obj6 = (global::Windows.UI.Xaml.Controls.TextBlock)target;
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
                // CleanupPage.xaml line 41: Text="{x:Bind Title}"
                this.obj6.Text = this.dataRoot.Title;
            }

            public void StopTracking()
            {
            }
        }
    }
}

#pragma warning restore 1591
