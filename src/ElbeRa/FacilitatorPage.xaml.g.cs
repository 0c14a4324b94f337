#pragma warning disable 1591

namespace ElbeRa
{
    /// <summary>
    /// FacilitatorPage
    /// </summary>
    public sealed partial class FacilitatorPage : global::Windows.UI.Xaml.Controls.Page, global::Windows.UI.Xaml.Markup.IComponentConnector, global::Windows.UI.Xaml.Markup.IComponentConnector2
    {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.TextBlock OverviewPageTitle; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.ComboBox CourseComboBox; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.Pivot coursePivot; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.Grid RootProgressHolder; 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE0044:Add readonly modifier", Justification = "Field is used for event handling.")]
        private global::Windows.UI.Xaml.Controls.ProgressRing RootProgress;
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
        
            // Call LoadComponent on ms-appx:///FacilitatorPage.xaml
            global::Windows.UI.Xaml.Application.LoadComponent(this, new global::System.Uri("ms-appx:///FacilitatorPage.xaml"), global::Windows.UI.Xaml.Controls.Primitives.ComponentResourceLocation.Application);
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
            case 5: // FacilitatorPage.xaml line 28
                {
                    global::Windows.UI.Xaml.Controls.Button element5 = (global::Windows.UI.Xaml.Controls.Button)(target);
                    ((global::Windows.UI.Xaml.Controls.Button)element5).Click += this.BtnContactStudentClick;
                }
                break;
            case 6: // FacilitatorPage.xaml line 31
                {
                    global::Windows.UI.Xaml.Controls.Button element6 = (global::Windows.UI.Xaml.Controls.Button)(target);
                    ((global::Windows.UI.Xaml.Controls.Button)element6).Click += this.BtnContactFacilitatorClick;
                }
                break;
            case 19: // FacilitatorPage.xaml line 65
                {
                    this.OverviewPageTitle = (global::Windows.UI.Xaml.Controls.TextBlock)(target);
                }
                break;
            case 20: // FacilitatorPage.xaml line 66
                {
                    this.CourseComboBox = (global::Windows.UI.Xaml.Controls.ComboBox)(target);
                }
                break;
            case 24: // FacilitatorPage.xaml line 79
                {
                    this.coursePivot = (global::Windows.UI.Xaml.Controls.Pivot)(target);
                    ((global::Windows.UI.Xaml.Controls.Pivot)this.coursePivot).SelectionChanged += this.CoursePivot_OnSelectionChanged;
                    ((global::Windows.UI.Xaml.Controls.Pivot)this.coursePivot).Loaded += this.CoursePivot_OnLoaded;
                }
                break;
            case 26: // FacilitatorPage.xaml line 90
                {
                    global::Windows.UI.Xaml.Controls.Pivot element26 = (global::Windows.UI.Xaml.Controls.Pivot)(target);
                    ((global::Windows.UI.Xaml.Controls.Pivot)element26).Loaded += this.CoursePivot_OnLoaded;
                    ((global::Windows.UI.Xaml.Controls.Pivot)element26).SelectionChanged += this.RunPivot_OnSelectionChanged;
                }
                break;
            case 31: // FacilitatorPage.xaml line 108
                {
                    global::Windows.UI.Xaml.Controls.Pivot element31 = (global::Windows.UI.Xaml.Controls.Pivot)(target);
                    ((global::Windows.UI.Xaml.Controls.Pivot)element31).SelectionChanged += this.ClassRoomPivot_OnSelectionChanged;
                    ((global::Windows.UI.Xaml.Controls.Pivot)element31).Loaded += this.CoursePivot_OnLoaded;
                }
                break;
            case 39: // FacilitatorPage.xaml line 145
                {
                    this.RootProgressHolder = (global::Windows.UI.Xaml.Controls.Grid)(target);
                }
                break;
            case 40: // FacilitatorPage.xaml line 148
                {
                    this.RootProgress = (global::Windows.UI.Xaml.Controls.ProgressRing)(target);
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
            case 1: // FacilitatorPage.xaml line 1
                {
                    global::Windows.UI.Xaml.Controls.Page element1 = (global::Windows.UI.Xaml.Controls.Page)target;
                    FacilitatorPage_obj1_Bindings bindings = new FacilitatorPage_obj1_Bindings();
                    returnValue = bindings;
                    bindings.SetDataRoot(this);
                    this.Bindings = bindings;
                    element1.Loading += bindings.Loading;
                }
                break;
            case 2: // FacilitatorPage.xaml line 14
                {
                    global::Windows.UI.Xaml.Controls.Grid element2 = (global::Windows.UI.Xaml.Controls.Grid)target;
                    FacilitatorPage_obj2_Bindings bindings = new FacilitatorPage_obj2_Bindings(this);
                    returnValue = bindings;
                    bindings.SetDataRoot(element2.DataContext);
                    element2.DataContextChanged += bindings.DataContextChangedHandler;
                    global::Windows.UI.Xaml.Markup.XamlBindingHelper.SetDataTemplateComponent(element2, bindings);
                }
                break;
            case 21: // FacilitatorPage.xaml line 70
                {
                    global::Windows.UI.Xaml.Controls.StackPanel element21 = (global::Windows.UI.Xaml.Controls.StackPanel)target;
                    FacilitatorPage_obj21_Bindings bindings = new FacilitatorPage_obj21_Bindings();
                    returnValue = bindings;
                    bindings.SetDataRoot(element21.DataContext);
                    element21.DataContextChanged += bindings.DataContextChangedHandler;
                    global::Windows.UI.Xaml.Markup.XamlBindingHelper.SetDataTemplateComponent(element21, bindings);
                }
                break;
            case 25: // FacilitatorPage.xaml line 85
                {
                    global::Windows.UI.Xaml.Controls.TextBlock element25 = (global::Windows.UI.Xaml.Controls.TextBlock)target;
                    FacilitatorPage_obj25_Bindings bindings = new FacilitatorPage_obj25_Bindings();
                    returnValue = bindings;
                    bindings.SetDataRoot(element25.DataContext);
                    element25.DataContextChanged += bindings.DataContextChangedHandler;
                    global::Windows.UI.Xaml.Markup.XamlBindingHelper.SetDataTemplateComponent(element25, bindings);
                }
                break;
            case 26: // FacilitatorPage.xaml line 90
                {
                    global::Windows.UI.Xaml.Controls.Pivot element26 = (global::Windows.UI.Xaml.Controls.Pivot)target;
                    FacilitatorPage_obj26_Bindings bindings = new FacilitatorPage_obj26_Bindings();
                    returnValue = bindings;
                    bindings.SetDataRoot(element26.DataContext);
                    element26.DataContextChanged += bindings.DataContextChangedHandler;
                    global::Windows.UI.Xaml.Markup.XamlBindingHelper.SetDataTemplateComponent(element26, bindings);
                }
                break;
            case 27: // FacilitatorPage.xaml line 95
                {
                    global::Windows.UI.Xaml.Controls.StackPanel element27 = (global::Windows.UI.Xaml.Controls.StackPanel)target;
                    FacilitatorPage_obj27_Bindings bindings = new FacilitatorPage_obj27_Bindings(this);
                    returnValue = bindings;
                    bindings.SetDataRoot(element27.DataContext);
                    element27.DataContextChanged += bindings.DataContextChangedHandler;
                    global::Windows.UI.Xaml.Markup.XamlBindingHelper.SetDataTemplateComponent(element27, bindings);
                }
                break;
            case 31: // FacilitatorPage.xaml line 108
                {
                    global::Windows.UI.Xaml.Controls.Pivot element31 = (global::Windows.UI.Xaml.Controls.Pivot)target;
                    FacilitatorPage_obj31_Bindings bindings = new FacilitatorPage_obj31_Bindings();
                    returnValue = bindings;
                    bindings.SetDataRoot(element31.DataContext);
                    element31.DataContextChanged += bindings.DataContextChangedHandler;
                    global::Windows.UI.Xaml.Markup.XamlBindingHelper.SetDataTemplateComponent(element31, bindings);
                }
                break;
            case 32: // FacilitatorPage.xaml line 113
                {
                    global::Windows.UI.Xaml.Controls.TextBlock element32 = (global::Windows.UI.Xaml.Controls.TextBlock)target;
                    FacilitatorPage_obj32_Bindings bindings = new FacilitatorPage_obj32_Bindings(this);
                    returnValue = bindings;
                    bindings.SetDataRoot(element32.DataContext);
                    element32.DataContextChanged += bindings.DataContextChangedHandler;
                    global::Windows.UI.Xaml.Markup.XamlBindingHelper.SetDataTemplateComponent(element32, bindings);
                }
                break;
            case 33: // FacilitatorPage.xaml line 118
                {
                    global::Windows.UI.Xaml.Controls.RelativePanel element33 = (global::Windows.UI.Xaml.Controls.RelativePanel)target;
                    FacilitatorPage_obj33_Bindings bindings = new FacilitatorPage_obj33_Bindings();
                    returnValue = bindings;
                    bindings.SetDataRoot(element33.DataContext);
                    element33.DataContextChanged += bindings.DataContextChangedHandler;
                    global::Windows.UI.Xaml.Markup.XamlBindingHelper.SetDataTemplateComponent(element33, bindings);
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
        private interface IFacilitatorPage_Bindings
        {
            void Initialize();
            void Update();
            void StopTracking();
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        private IFacilitatorPage_Bindings Bindings;

        // Page-level x:Bind. The OneWay bindings follow the page's PropertyChanged for Courses.
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        private class FacilitatorPage_obj1_Bindings : global::Windows.UI.Xaml.Markup.IComponentConnector, IFacilitatorPage_Bindings
        {
            private global::ElbeRa.FacilitatorPage dataRoot;
            private bool initialized = false;
            private global::Windows.UI.Xaml.Controls.ComboBox obj20;
            private global::Windows.UI.Xaml.Controls.Pivot obj24;

            public void Connect(int connectionId, object target)
            {
                switch(connectionId)
                {
                case 20: // FacilitatorPage.xaml line 66
                    this.obj20 = (global::Windows.UI.Xaml.Controls.ComboBox)target;
                    break;
                case 24: // FacilitatorPage.xaml line 79
                    this.obj24 = (global::Windows.UI.Xaml.Controls.Pivot)target;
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
                    this.StopTracking();
                    this.dataRoot.PropertyChanged += this.DataRoot_PropertyChanged;
                    this.Update_Courses();
                }
                this.initialized = true;
            }

            public void StopTracking()
            {
                if (this.dataRoot != null)
                {
                    this.dataRoot.PropertyChanged -= this.DataRoot_PropertyChanged;
                }
            }

            public void SetDataRoot(global::ElbeRa.FacilitatorPage newDataRoot)
            {
                this.dataRoot = newDataRoot;
            }

            private void Update_Courses()
            {
                // FacilitatorPage.xaml line 67: ItemsSource="{x:Bind Courses, Mode=OneWay}"
                this.obj20.ItemsSource = this.dataRoot.Courses;
                // FacilitatorPage.xaml line 80: ItemsSource="{x:Bind Courses, Mode=OneWay}"
                this.obj24.ItemsSource = this.dataRoot.Courses;
            }

            private void DataRoot_PropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (this.initialized && (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == "Courses"))
                {
                    this.Update_Courses();
                }
            }
        }
        // FacilitatorPage.xaml line 13: DataTemplate StudentItemTemplate, x:DataType="dataModel:StudentItem"
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        private class FacilitatorPage_obj2_Bindings : global::Windows.UI.Xaml.Markup.IDataTemplateComponent, global::Windows.UI.Xaml.Markup.IComponentConnector
        {
            private global::ElbeRa.FacilitatorPage owner;
            private global::ElbeRa.Classes.DataModel.StudentItem dataRoot;
            private global::Windows.UI.Xaml.Controls.PersonPicture obj3;
            private global::Windows.UI.Xaml.Controls.TextBlock obj4;
            private global::Windows.UI.Xaml.Controls.Button obj5;
            private global::Windows.UI.Xaml.Controls.Button obj6;
            private global::Windows.UI.Xaml.Controls.TextBlock obj7;
            private global::Windows.UI.Xaml.Controls.TextBlock obj8;
            private global::Windows.UI.Xaml.Controls.TextBlock obj9;
            private global::Windows.UI.Xaml.Controls.TextBlock obj10;
            private global::Windows.UI.Xaml.Controls.RelativePanel obj11;
            private global::Windows.UI.Xaml.Controls.TextBlock obj12;
            private global::Windows.UI.Xaml.Controls.TextBlock obj13;
            private global::ElbeRa.UserControls.AdaptiveUnitTaskView obj14;
            private global::Windows.UI.Xaml.Controls.RelativePanel obj15;
            private global::Windows.UI.Xaml.Controls.TextBlock obj16;
            private global::Windows.UI.Xaml.Controls.TextBlock obj17;
            private global::ElbeRa.UserControls.AdaptiveUnitTaskView obj18;

            public FacilitatorPage_obj2_Bindings(global::ElbeRa.FacilitatorPage owner)
            {
                this.owner = owner;
            }

            public void Connect(int connectionId, object target)
            {
                switch(connectionId)
                {
                case 3: // FacilitatorPage.xaml line 23
                    this.obj3 = (global::Windows.UI.Xaml.Controls.PersonPicture)target;
                    break;
                case 4: // FacilitatorPage.xaml line 24
                    this.obj4 = (global::Windows.UI.Xaml.Controls.TextBlock)target;
                    break;
                case 5: // FacilitatorPage.xaml line 28
                    this.obj5 = (global::Windows.UI.Xaml.Controls.Button)target;
                    break;
                case 6: // FacilitatorPage.xaml line 31
                    this.obj6 = (global::Windows.UI.Xaml.Controls.Button)target;
                    break;
                case 7: // FacilitatorPage.xaml line 37
                    this.obj7 = (global::Windows.UI.Xaml.Controls.TextBlock)target;
                    break;
                case 8: // FacilitatorPage.xaml line 38
                    this.obj8 = (global::Windows.UI.Xaml.Controls.TextBlock)target;
                    break;
                case 9: // FacilitatorPage.xaml line 39
                    this.obj9 = (global::Windows.UI.Xaml.Controls.TextBlock)target;
                    break;
                case 10: // FacilitatorPage.xaml line 40
                    this.obj10 = (global::Windows.UI.Xaml.Controls.TextBlock)target;
                    break;
                case 11: // FacilitatorPage.xaml line 43
                    this.obj11 = (global::Windows.UI.Xaml.Controls.RelativePanel)target;
                    break;
                case 12: // FacilitatorPage.xaml line 44
                    this.obj12 = (global::Windows.UI.Xaml.Controls.TextBlock)target;
                    break;
                case 13: // FacilitatorPage.xaml line 45
                    this.obj13 = (global::Windows.UI.Xaml.Controls.TextBlock)target;
                    break;
                case 14: // FacilitatorPage.xaml line 46
                    this.obj14 = (global::ElbeRa.UserControls.AdaptiveUnitTaskView)target;
                    break;
                case 15: // FacilitatorPage.xaml line 49
                    this.obj15 = (global::Windows.UI.Xaml.Controls.RelativePanel)target;
                    break;
                case 16: // FacilitatorPage.xaml line 50
                    this.obj16 = (global::Windows.UI.Xaml.Controls.TextBlock)target;
                    break;
                case 17: // FacilitatorPage.xaml line 51
                    this.obj17 = (global::Windows.UI.Xaml.Controls.TextBlock)target;
                    break;
                case 18: // FacilitatorPage.xaml line 52
                    this.obj18 = (global::ElbeRa.UserControls.AdaptiveUnitTaskView)target;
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
                this.dataRoot = newDataRoot as global::ElbeRa.Classes.DataModel.StudentItem;
                return true;
            }

            public void Update()
            {
                if (this.dataRoot == null)
                {
                    return;
                }
                // FacilitatorPage.xaml line 23: ProfilePicture="{x:Bind LocalProfileImage}"
                this.obj3.ProfilePicture = string.IsNullOrEmpty(this.dataRoot.LocalProfileImage) ? null : (global::Windows.UI.Xaml.Media.ImageSource)global::Windows.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Windows.UI.Xaml.Media.ImageSource), this.dataRoot.LocalProfileImage);
                // FacilitatorPage.xaml line 24: Text="{x:Bind DisplayName}"
                this.obj4.Text = this.dataRoot.DisplayName;
                // FacilitatorPage.xaml line 28: Tag="{x:Bind Email}"
                this.obj5.Tag = this.dataRoot.Email;
                // FacilitatorPage.xaml line 31: Tag="{x:Bind CurrentUnit.Title}"
                this.obj6.Tag = this.dataRoot.CurrentUnit?.Title;
                // FacilitatorPage.xaml line 37: Text="{x:Bind Name}"
                this.obj7.Text = this.dataRoot.Name;
                // FacilitatorPage.xaml line 38: Text="{x:Bind RenviniaId, Converter={StaticResource PrependStringConverter}, ConverterParameter='ID:'}"
                this.obj8.Text = (string)this.owner.LookupConverter("PrependStringConverter").Convert(this.dataRoot.RenviniaId, typeof(string), "ID:", null);
                // FacilitatorPage.xaml line 39: Text="{x:Bind LastLogin, Converter={StaticResource DateTimeConverter}, ConverterParameter='YYYY/MM//DD'}"
                this.obj9.Text = (string)this.owner.LookupConverter("DateTimeConverter").Convert(this.dataRoot.LastLogin, typeof(string), "YYYY/MM//DD", null);
                // FacilitatorPage.xaml line 40: Text="{x:Bind TotalPoints}"
                this.obj10.Text = this.dataRoot.TotalPoints;
                // FacilitatorPage.xaml line 43: Visibility="{x:Bind HasUnits, Converter={StaticResource BooleanToVisibilityConverter}}"
                this.obj11.Visibility = (global::Windows.UI.Xaml.Visibility)this.owner.LookupConverter("BooleanToVisibilityConverter").Convert(this.dataRoot.HasUnits, typeof(global::Windows.UI.Xaml.Visibility), null, null);
                // Units[0] and Units[1]: an index beyond the list gives null.
                global::ElbeRa.Classes.DataModel.StudentUnitItem unit0 = this.dataRoot.Units != null && this.dataRoot.Units.Count > 0 ? this.dataRoot.Units[0] : null;
                global::ElbeRa.Classes.DataModel.StudentUnitItem unit1 = this.dataRoot.Units != null && this.dataRoot.Units.Count > 1 ? this.dataRoot.Units[1] : null;
                // FacilitatorPage.xaml line 44: Text="{x:Bind Units[0].Title}"
                this.obj12.Text = unit0?.Title;
                // FacilitatorPage.xaml line 45: Text="{x:Bind Units[0].Progress}"
                this.obj13.Text = unit0?.Progress;
                // FacilitatorPage.xaml line 46: StudentUnit="{x:Bind Units[0]}"
                this.obj14.StudentUnit = unit0;
                // FacilitatorPage.xaml line 49: Visibility="{x:Bind HasUnits, Converter={StaticResource BooleanToVisibilityConverter}}"
                this.obj15.Visibility = (global::Windows.UI.Xaml.Visibility)this.owner.LookupConverter("BooleanToVisibilityConverter").Convert(this.dataRoot.HasUnits, typeof(global::Windows.UI.Xaml.Visibility), null, null);
                // FacilitatorPage.xaml line 50: Text="{x:Bind Units[1].Title}"
                this.obj16.Text = unit1?.Title;
                // FacilitatorPage.xaml line 51: Text="{x:Bind Units[1].Progress}"
                this.obj17.Text = unit1?.Progress;
                // FacilitatorPage.xaml line 52: StudentUnit="{x:Bind Units[1]}"
                this.obj18.StudentUnit = unit1;
            }

            public void StopTracking()
            {
            }
        }

        // FacilitatorPage.xaml line 69: ComboBox.ItemTemplate, x:DataType="dataModel:CourseItem"
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        private class FacilitatorPage_obj21_Bindings : global::Windows.UI.Xaml.Markup.IDataTemplateComponent, global::Windows.UI.Xaml.Markup.IComponentConnector
        {
            private global::ElbeRa.Classes.DataModel.CourseItem dataRoot;
            private global::Windows.UI.Xaml.Controls.TextBlock obj22;
            private global::Windows.UI.Xaml.Controls.TextBlock obj23;

            public void Connect(int connectionId, object target)
            {
                switch(connectionId)
                {
                case 22: // FacilitatorPage.xaml line 71
                    this.obj22 = (global::Windows.UI.Xaml.Controls.TextBlock)target;
                    break;
                case 23: // FacilitatorPage.xaml line 72
                    this.obj23 = (global::Windows.UI.Xaml.Controls.TextBlock)target;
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
                // FacilitatorPage.xaml line 71: Text="{x:Bind Code}"
                this.obj22.Text = this.dataRoot.Code;
                // FacilitatorPage.xaml line 72: Text="{x:Bind Title}"
                this.obj23.Text = this.dataRoot.Title;
            }

            public void StopTracking()
            {
            }
        }

        // FacilitatorPage.xaml line 84: Pivot.HeaderTemplate, x:DataType="dataModel:CourseItem"
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        private class FacilitatorPage_obj25_Bindings : global::Windows.UI.Xaml.Markup.IDataTemplateComponent, global::Windows.UI.Xaml.Markup.IComponentConnector
        {
            private global::ElbeRa.Classes.DataModel.CourseItem dataRoot;
            private global::Windows.UI.Xaml.Controls.TextBlock obj25;

            public void Connect(int connectionId, object target)
            {
                switch(connectionId)
                {
                case 25: // FacilitatorPage.xaml line 85
                    this.obj25 = (global::Windows.UI.Xaml.Controls.TextBlock)target;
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
                // FacilitatorPage.xaml line 85: Text="{x:Bind Title}"
                this.obj25.Text = this.dataRoot.Title;
            }

            public void StopTracking()
            {
            }
        }

        // FacilitatorPage.xaml line 89: Pivot.ItemTemplate, x:DataType="dataModel:CourseItem"
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        private class FacilitatorPage_obj26_Bindings : global::Windows.UI.Xaml.Markup.IDataTemplateComponent, global::Windows.UI.Xaml.Markup.IComponentConnector
        {
            private global::ElbeRa.Classes.DataModel.CourseItem dataRoot;
            private global::Windows.UI.Xaml.Controls.Pivot obj26;

            public void Connect(int connectionId, object target)
            {
                switch(connectionId)
                {
                case 26: // FacilitatorPage.xaml line 90
                    this.obj26 = (global::Windows.UI.Xaml.Controls.Pivot)target;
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
                this.dataRoot = newDataRoot as global::ElbeRa.Classes.DataModel.CourseItem;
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
                this.Update_Runs();
            }

            public void StopTracking()
            {
                if ((object)this.dataRoot is global::System.ComponentModel.INotifyPropertyChanged notifier)
                {
                    notifier.PropertyChanged -= this.DataRoot_PropertyChanged;
                }
            }

            private void Update_Runs()
            {
                // FacilitatorPage.xaml line 90: ItemsSource="{x:Bind Runs, Mode=OneWay}"
                this.obj26.ItemsSource = this.dataRoot.Runs;
            }

            private void DataRoot_PropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == "Runs")
                {
                    this.Update_Runs();
                }
            }
        }

        // FacilitatorPage.xaml line 94: Pivot.HeaderTemplate, x:DataType="dataModel:RunItem"
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        private class FacilitatorPage_obj27_Bindings : global::Windows.UI.Xaml.Markup.IDataTemplateComponent, global::Windows.UI.Xaml.Markup.IComponentConnector
        {
            private global::ElbeRa.FacilitatorPage owner;
            private global::ElbeRa.Classes.DataModel.RunItem dataRoot;
            private global::Windows.UI.Xaml.Controls.TextBlock obj28;
            private global::Windows.UI.Xaml.Controls.TextBlock obj29;
            private global::Windows.UI.Xaml.Controls.TextBlock obj30;

            public FacilitatorPage_obj27_Bindings(global::ElbeRa.FacilitatorPage owner)
            {
                this.owner = owner;
            }

            public void Connect(int connectionId, object target)
            {
                switch(connectionId)
                {
                case 28: // FacilitatorPage.xaml line 96
                    this.obj28 = (global::Windows.UI.Xaml.Controls.TextBlock)target;
                    break;
                case 29: // FacilitatorPage.xaml line 98
                    this.obj29 = (global::Windows.UI.Xaml.Controls.TextBlock)target;
                    break;
                case 30: // FacilitatorPage.xaml line 100
                    this.obj30 = (global::Windows.UI.Xaml.Controls.TextBlock)target;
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
                this.dataRoot = newDataRoot as global::ElbeRa.Classes.DataModel.RunItem;
                return true;
            }

            public void Update()
            {
                if (this.dataRoot == null)
                {
                    return;
                }
                // FacilitatorPage.xaml line 96: Text="{x:Bind Code}"
                this.obj28.Text = this.dataRoot.Code;
                // FacilitatorPage.xaml line 99: Text="{x:Bind StartDate, Converter={StaticResource DateTimeConverter}}"
                this.obj29.Text = (string)this.owner.LookupConverter("DateTimeConverter").Convert(this.dataRoot.StartDate, typeof(string), null, null);
                // FacilitatorPage.xaml line 101: Text="{x:Bind EndDate, Converter={StaticResource DateTimeConverter}}"
                this.obj30.Text = (string)this.owner.LookupConverter("DateTimeConverter").Convert(this.dataRoot.EndDate, typeof(string), null, null);
            }

            public void StopTracking()
            {
            }
        }

        // FacilitatorPage.xaml line 107: Pivot.ItemTemplate, x:DataType="dataModel:RunItem"
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        private class FacilitatorPage_obj31_Bindings : global::Windows.UI.Xaml.Markup.IDataTemplateComponent, global::Windows.UI.Xaml.Markup.IComponentConnector
        {
            private global::ElbeRa.Classes.DataModel.RunItem dataRoot;
            private global::Windows.UI.Xaml.Controls.Pivot obj31;

            public void Connect(int connectionId, object target)
            {
                switch(connectionId)
                {
                case 31: // FacilitatorPage.xaml line 108
                    this.obj31 = (global::Windows.UI.Xaml.Controls.Pivot)target;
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
                this.dataRoot = newDataRoot as global::ElbeRa.Classes.DataModel.RunItem;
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
                this.Update_ClassRooms();
            }

            public void StopTracking()
            {
                if ((object)this.dataRoot is global::System.ComponentModel.INotifyPropertyChanged notifier)
                {
                    notifier.PropertyChanged -= this.DataRoot_PropertyChanged;
                }
            }

            private void Update_ClassRooms()
            {
                // FacilitatorPage.xaml line 108: ItemsSource="{x:Bind ClassRooms, Mode=OneWay}"
                this.obj31.ItemsSource = this.dataRoot.ClassRooms;
            }

            private void DataRoot_PropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == "ClassRooms")
                {
                    this.Update_ClassRooms();
                }
            }
        }

        // FacilitatorPage.xaml line 112: Pivot.HeaderTemplate, x:DataType="dataModel:ClassRoomItem"
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        private class FacilitatorPage_obj32_Bindings : global::Windows.UI.Xaml.Markup.IDataTemplateComponent, global::Windows.UI.Xaml.Markup.IComponentConnector
        {
            private global::ElbeRa.FacilitatorPage owner;
            private global::ElbeRa.Classes.DataModel.ClassRoomItem dataRoot;
            private global::Windows.UI.Xaml.Controls.TextBlock obj32;

            public FacilitatorPage_obj32_Bindings(global::ElbeRa.FacilitatorPage owner)
            {
                this.owner = owner;
            }

            public void Connect(int connectionId, object target)
            {
                switch(connectionId)
                {
                case 32: // FacilitatorPage.xaml line 113
                    this.obj32 = (global::Windows.UI.Xaml.Controls.TextBlock)target;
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
                this.dataRoot = newDataRoot as global::ElbeRa.Classes.DataModel.ClassRoomItem;
                return true;
            }

            public void Update()
            {
                if (this.dataRoot == null)
                {
                    return;
                }
                // FacilitatorPage.xaml line 113: Text="{x:Bind Title, Converter={StaticResource PrependStringConverter}, ConverterParameter=Class}"
                this.obj32.Text = (string)this.owner.LookupConverter("PrependStringConverter").Convert(this.dataRoot.Title, typeof(string), "Class", null);
            }

            public void StopTracking()
            {
            }
        }

        // FacilitatorPage.xaml line 117: Pivot.ItemTemplate, x:DataType="dataModel:ClassRoomItem"
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
        private class FacilitatorPage_obj33_Bindings : global::Windows.UI.Xaml.Markup.IDataTemplateComponent, global::Windows.UI.Xaml.Markup.IComponentConnector
        {
            private global::ElbeRa.Classes.DataModel.ClassRoomItem dataRoot;
            private global::Windows.UI.Xaml.Controls.GridView obj34;
            private global::Windows.UI.Xaml.Controls.TextBlock obj36;
            private global::Windows.UI.Xaml.Controls.TextBlock obj37;
            private global::Windows.UI.Xaml.Controls.TextBlock obj38;

            public void Connect(int connectionId, object target)
            {
                switch(connectionId)
                {
                case 34: // FacilitatorPage.xaml line 119
                    this.obj34 = (global::Windows.UI.Xaml.Controls.GridView)target;
                    break;
                case 36: // FacilitatorPage.xaml line 130
                    this.obj36 = (global::Windows.UI.Xaml.Controls.TextBlock)target;
                    break;
                case 37: // FacilitatorPage.xaml line 131
                    this.obj37 = (global::Windows.UI.Xaml.Controls.TextBlock)target;
                    break;
                case 38: // FacilitatorPage.xaml line 132
                    this.obj38 = (global::Windows.UI.Xaml.Controls.TextBlock)target;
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
                this.dataRoot = newDataRoot as global::ElbeRa.Classes.DataModel.ClassRoomItem;
                return true;
            }

            public void Update()
            {
                if (this.dataRoot == null)
                {
                    return;
                }
                // FacilitatorPage.xaml line 124: ItemsSource="{x:Bind Students}"
                this.obj34.ItemsSource = this.dataRoot.Students;
                // FacilitatorPage.xaml line 130: Text="{x:Bind CurrentUnitTitle}"
                this.obj36.Text = this.dataRoot.CurrentUnitTitle;
                // FacilitatorPage.xaml line 131: Text="{x:Bind CurrentUnitDate}"
                this.obj37.Text = this.dataRoot.CurrentUnitDate;
                // FacilitatorPage.xaml line 132: Text="{x:Bind LastSynchedDate}"
                this.obj38.Text = this.dataRoot.LastSynchedDate;
            }

            public void StopTracking()
            {
            }
        }
    }
}

#pragma warning restore 1591
