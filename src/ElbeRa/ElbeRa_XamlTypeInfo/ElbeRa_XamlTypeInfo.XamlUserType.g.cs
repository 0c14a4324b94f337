using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Markup;
using Windows.UI.Xaml.Media.Animation;
namespace ElbeRa.ElbeRa_XamlTypeInfo
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    partial class XamlTypeInfoProvider {
        private System.Collections.Generic.Dictionary<string, Windows.UI.Xaml.Markup.IXamlType> _xamlTypeCacheByName = new System.Collections.Generic.Dictionary<string, Windows.UI.Xaml.Markup.IXamlType>();
        private System.Collections.Generic.Dictionary<System.Type, Windows.UI.Xaml.Markup.IXamlType> _xamlTypeCacheByType = new System.Collections.Generic.Dictionary<System.Type, Windows.UI.Xaml.Markup.IXamlType>();
        private System.Collections.Generic.Dictionary<string, Windows.UI.Xaml.Markup.IXamlMember> _xamlMembers = new System.Collections.Generic.Dictionary<string, Windows.UI.Xaml.Markup.IXamlMember>();
        public XamlTypeInfoProvider() {
        }
    }
}
namespace ElbeRa.ElbeRa_XamlTypeInfo
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    class XamlSystemBaseType : Windows.UI.Xaml.Markup.IXamlType {
        string _fullName;
        System.Type _underlyingType;
        public XamlSystemBaseType(string fullName, System.Type underlyingType) {
            _fullName = fullName;
            _underlyingType = underlyingType;
        }
        public string FullName { get { return _fullName; } }
        public System.Type UnderlyingType { get { return _underlyingType; } }
        public virtual Windows.UI.Xaml.Markup.IXamlType BaseType {
            get {
                throw new System.NotImplementedException();
            }
        }
        public virtual Windows.UI.Xaml.Markup.IXamlMember ContentProperty {
            get {
                throw new System.NotImplementedException();
            }
        }
        public virtual Windows.UI.Xaml.Markup.IXamlMember GetMember(string name) {
            throw new System.NotImplementedException();
        }
        public virtual bool IsArray {
            get {
                throw new System.NotImplementedException();
            }
        }
        public virtual bool IsCollection {
            get {
                throw new System.NotImplementedException();
            }
        }
        public virtual bool IsConstructible {
            get {
                throw new System.NotImplementedException();
            }
        }
        public virtual bool IsDictionary {
            get {
                throw new System.NotImplementedException();
            }
        }
        public virtual bool IsMarkupExtension {
            get {
                throw new System.NotImplementedException();
            }
        }
        public virtual bool IsBindable {
            get {
                throw new System.NotImplementedException();
            }
        }
        public virtual bool IsReturnTypeStub {
            get {
                throw new System.NotImplementedException();
            }
        }
        public virtual bool IsLocalType {
            get {
                throw new System.NotImplementedException();
            }
        }
        public virtual Windows.UI.Xaml.Markup.IXamlType ItemType {
            get {
                throw new System.NotImplementedException();
            }
        }
        public virtual Windows.UI.Xaml.Markup.IXamlType KeyType {
            get {
                throw new System.NotImplementedException();
            }
        }
        public virtual object ActivateInstance() {
            throw new System.NotImplementedException();
        }
        public virtual void AddToMap(object instance, object key, object item) {
            throw new System.NotImplementedException();
        }
        public virtual void AddToVector(object instance, object item) {
            throw new System.NotImplementedException();
        }
        public virtual void RunInitializer() {
            throw new System.NotImplementedException();
        }
        public virtual object CreateFromString(string input) {
            throw new System.NotImplementedException();
        }
    }
}
namespace ElbeRa.ElbeRa_XamlTypeInfo
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    class XamlUserType : XamlSystemBaseType, Windows.UI.Xaml.Markup.IXamlType2, Windows.UI.Xaml.Markup.IXamlType {

        XamlTypeInfoProvider _provider;
        Windows.UI.Xaml.Markup.IXamlType _baseType;
        bool _isArray;
        bool _isMarkupExtension;
        bool _isBindable;
        bool _isReturnTypeStub;
        bool _isLocalType;
        Windows.UI.Xaml.Markup.IXamlType _boxedType;
        string _contentPropertyName;
        string _itemTypeName;
        string _keyTypeName;
        System.Collections.Generic.Dictionary<string, string> _memberNames;
        System.Collections.Generic.Dictionary<string, object> _enumValues;
        public Activator Activator {get;set;}
        
        public AddToCollection CollectionAdd {get;set;}
        
        public AddToDictionary DictionaryAdd {get;set;}
        
        public CreateFromStringMethod CreateFromStringMethod {get;set;}
        
        public BoxInstanceMethod BoxInstance {get;set;}
        
        public XamlUserType(XamlTypeInfoProvider provider, 
                            string fullName, 
                            System.Type fullType,
                            Windows.UI.Xaml.Markup.IXamlType baseType ) : base(fullName, fullType) {
            _provider = provider;
            _baseType = baseType;
        }
        public override Windows.UI.Xaml.Markup.IXamlType BaseType { get {
            return _baseType;
        }}
        public override bool IsArray { get { return _isArray;}}
        public override bool IsCollection { get { return CollectionAdd != null;}}
        public override bool IsConstructible { get { return Activator != null;}}
        public override bool IsDictionary { get { return DictionaryAdd != null;}}
        public override bool IsMarkupExtension { get {return _isMarkupExtension;}}
        public override bool IsBindable { get { return _isBindable;}}
        public override bool IsReturnTypeStub { get{ return _isReturnTypeStub;}}
        public override bool IsLocalType { get{ return _isLocalType;}}
        public Windows.UI.Xaml.Markup.IXamlType BoxedType { get{ return _boxedType;}}
        public override Windows.UI.Xaml.Markup.IXamlMember ContentProperty { get { return _provider.GetMemberByLongName(_contentPropertyName); }}
        public void SetContentPropertyName(string contentPropertyName) {
            _contentPropertyName = contentPropertyName;
        }
        public void SetIsArray() {
            _isArray = true;
        }
        public void SetIsMarkupExtension() {
            _isMarkupExtension = true;
        }
        public void SetIsBindable() {
            _isBindable = true;
        }
        public void SetIsReturnTypeStub() {
            _isReturnTypeStub = true;
        }
        public void SetIsLocalType() {
            _isLocalType = true;
        }
        public void SetItemTypeName(string itemTypeName) {
            _itemTypeName = itemTypeName;
        }
        public void SetKeyTypeName(string keyTypeName) {
            _keyTypeName = keyTypeName;
        }
        public void SetBoxedType(Windows.UI.Xaml.Markup.IXamlType boxedType) {
            _boxedType = boxedType;
        }
        public object BoxType<T>(object instance)  where T : struct {
            T unboxed = (T) instance;
            return unboxed;
        }
        public void AddMemberName(string shortName) {
            if (_memberNames == null) {
                _memberNames = new System.Collections.Generic.Dictionary<string, string>();
            }
            _memberNames.Add(shortName, FullName + "." + shortName);
        }
        public void AddEnumValue(string name, object value) {
            if (_enumValues == null) {
                _enumValues = new System.Collections.Generic.Dictionary<string, object>();
            }
            _enumValues.Add(name, value);
        }
        public override Windows.UI.Xaml.Markup.IXamlType ItemType { get { return _provider.GetXamlTypeByName(_itemTypeName); }}
        public override Windows.UI.Xaml.Markup.IXamlType KeyType { get { return _provider.GetXamlTypeByName(_keyTypeName); }}
        public override Windows.UI.Xaml.Markup.IXamlMember GetMember(string name) { 
            if (_memberNames == null) {
                return null;
            }
            string longMemberName;
            if (_memberNames.TryGetValue(name, out longMemberName)) {
                return _provider.GetMemberByLongName(longMemberName);
            }
            return null;
        }
        public override object ActivateInstance() {
            return Activator();
        }
        public override void AddToMap(object instance, object key, object item) {
            DictionaryAdd (instance, key, item);
        }
        public override void AddToVector(object instance, object item) {
            CollectionAdd(instance, item);
        }
        public override void RunInitializer() {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(UnderlyingType.TypeHandle);
        }
        public override object CreateFromString(string input) {
            if (BoxedType != null) {
                return this.BoxInstance(BoxedType.CreateFromString(input));
            } else if (CreateFromStringMethod != null) {
                return CreateFromStringMethod(input);
            } else if (_enumValues != null) {
                int enumValue = 0;
                string[] valueParts = input.Split(',');
                foreach (string valuePart in valueParts) {
                    object partValue;
                    int intPartValue = 0;
                    try { 
                        if (_enumValues.TryGetValue(valuePart.Trim(), out partValue)) {
                            intPartValue = System.Convert.ToInt32(partValue);
                        } else {
                            try {
                              intPartValue = System.Convert.ToInt32(valuePart.Trim());
                            } catch(System.FormatException) {
                                // Check if there is a match on anything in the dictionary ignoring case
                                foreach(string key in _enumValues.Keys) {
                                    if(string.Compare(valuePart.Trim(), key, System.StringComparison.OrdinalIgnoreCase) == 0 &&
                                        _enumValues.TryGetValue(key.Trim(), out partValue)) {
                                        intPartValue = System.Convert.ToInt32(partValue);
                                        break;
                                    }
                                }
                            }
                            
                        }
                        enumValue = enumValue | intPartValue;
                    } catch (System.FormatException) {
                       throw new System.ArgumentException(input, FullName);
                    }
                }
                return enumValue;
            }
            throw new System.ArgumentException(input, FullName);
        }
    }
}
namespace ElbeRa.UserControls
{
    public sealed partial class AdaptiveUnitTaskView : global::Windows.UI.Xaml.Controls.UserControl,
        global::Windows.UI.Xaml.Markup.IComponentConnector,
        global::Windows.UI.Xaml.Markup.IComponentConnector2
    {
        /// <summary>
        /// StudentUnit Dependency Property
        /// </summary>
        public static readonly global::Windows.UI.Xaml.DependencyProperty StudentUnitProperty =
            global::Windows.UI.Xaml.DependencyProperty.Register(
                nameof(StudentUnit),
                typeof(global::ElbeRa.Classes.DataModel.StudentUnitItem),
                typeof(global::ElbeRa.UserControls.AdaptiveUnitTaskView),
                new global::Windows.UI.Xaml.PropertyMetadata(default(global::ElbeRa.Classes.DataModel.StudentUnitItem),
                    (d, e) => ((global::ElbeRa.UserControls.AdaptiveUnitTaskView)d).DataContext = e.NewValue));

        /// <summary>
        /// Gets or sets the StudentUnit property.
        /// </summary>
        public global::ElbeRa.Classes.DataModel.StudentUnitItem StudentUnit
        {
            get
            {
                return (global::ElbeRa.Classes.DataModel.StudentUnitItem)GetValue(StudentUnitProperty);
            }
            set
            {
                SetValue(StudentUnitProperty, value);
            }
        }

        public AdaptiveUnitTaskView()
        {
            this.InitializeComponent();
            this.DataContext = StudentUnit;
        }

        private void UnitTaskWrapGrid_OnLoaded(object sender, global::Windows.UI.Xaml.RoutedEventArgs e)
        {
            var elementsInVisualTree = Quavodor.Helpers.UIHelper.FindAllElementsInVisualTree<global::Windows.UI.Xaml.Controls.Grid>(this.UnitTaskWrapGrid);
            var index = 0;
            var listOfGrids = new List<global::Windows.UI.Xaml.Controls.Grid>();
            if (this.StudentUnit.Tasks == null)
            {
                foreach (var element in elementsInVisualTree)
                {
                    element.Visibility = global::Windows.UI.Xaml.Visibility.Collapsed;
                }
                return;
            }            
            foreach (var element in elementsInVisualTree)
            {
                element.Visibility = index < this.StudentUnit.Tasks?.Count ? global::Windows.UI.Xaml.Visibility.Visible : global::Windows.UI.Xaml.Visibility.Collapsed;
                if (element.Visibility == global::Windows.UI.Xaml.Visibility.Visible)
                {
                    listOfGrids.Add(element);
                }

                index++;
            }
            for (var i = 0; i < listOfGrids.Count; i++)
            {
                var task = this.StudentUnit.Tasks[i];
                var background = Quavodor.Helpers.UIHelper.GetSolidColorBrushSimple(this.StudentUnit.Tasks[i]?.StatusColor);
                if (!bool.Parse(task.Outlined))
                {
                    listOfGrids[i].Background = background;
                    listOfGrids[i].BorderBrush = new global::Windows.UI.Xaml.Media.SolidColorBrush(global::Windows.UI.Colors.Transparent);
                    listOfGrids[i].BorderThickness =
                        new global::Windows.UI.Xaml.Thickness(0);
                }
                else
                {
                    try
                    {
                        listOfGrids[i].Background = new global::Windows.UI.Xaml.Media.SolidColorBrush(global::Windows.UI.Colors.Transparent);
                        listOfGrids[i].BorderBrush = background;
                        listOfGrids[i].BorderThickness =
                            new global::Windows.UI.Xaml.Thickness(2);
                    }
                    catch (ArgumentOutOfRangeException)
                    {
                        
                    }
                }
            }

            try
            {
                if (this.StudentUnit.Tasks.Count > 0)
                {
                    this.UnitTaskWrapGrid.MaximumRowsOrColumns = this.StudentUnit.Tasks.Count;
                    this.UnitTaskWrapGrid.ItemWidth = 186f / this.StudentUnit.Tasks.Count;
                }
            }
            catch (COMException)
            {
                // Don't care
            }

        }
    }
}
