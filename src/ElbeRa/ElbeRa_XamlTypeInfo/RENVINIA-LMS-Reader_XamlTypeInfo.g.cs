namespace ElbeRa.ElbeRa_XamlTypeInfo
{
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using Windows.UI.Xaml;
    using Windows.UI.Xaml.Interop;
    using Windows.UI.Xaml.Markup;
    using Microsoft.UI.Xaml.Controls;
    using Microsoft.UI.Xaml.Controls.Primitives;
    using LottieUWP;

    internal partial class XamlTypeInfoProvider
    {
        private object get_192_LottieAnimationView_Device(object instance)
        {
            global::LottieUWP.LottieAnimationView castInstance = (global::LottieUWP.LottieAnimationView)instance;
            return castInstance.Device;
        }
        private object get_193_MainPage_NavigationHelper(object instance)
        {
            global::ElbeRa.MainPage castInstance = (global::ElbeRa.MainPage)instance;
            return castInstance.NavigationHelper;
        }
        private object get_194_NavigationView_CompactModeThresholdWidth(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationView castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
            return castInstance.CompactModeThresholdWidth;
        }
        private void set_194_NavigationView_CompactModeThresholdWidth(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationView castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
            castInstance.CompactModeThresholdWidth = (double)Value;
        }
        private object get_195_NavigationView_ExpandedModeThresholdWidth(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationView castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
            return castInstance.ExpandedModeThresholdWidth;
        }
        private void set_195_NavigationView_ExpandedModeThresholdWidth(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationView castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
            castInstance.ExpandedModeThresholdWidth = (double)Value;
        }
        private object get_196_NavigationView_IsSettingsVisible(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationView castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
            return castInstance.IsSettingsVisible;
        }
        private void set_196_NavigationView_IsSettingsVisible(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationView castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
            castInstance.IsSettingsVisible = (bool)Value;
        }
        private object get_197_NavigationView_IsBackEnabled(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationView castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
            return castInstance.IsBackEnabled;
        }
        private void set_197_NavigationView_IsBackEnabled(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationView castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
            castInstance.IsBackEnabled = (bool)Value;
        }
        private object get_198_NavigationView_IsBackButtonVisible(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationView castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
            return castInstance.IsBackButtonVisible;
        }
        private void set_198_NavigationView_IsBackButtonVisible(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationView castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
            castInstance.IsBackButtonVisible = (global::Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible)Value;
        }
        private object get_199_NavigationView_MenuItems(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationView castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
            return castInstance.MenuItems;
        }
        private object get_200_NavigationView_FooterMenuItems(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationView castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
            return castInstance.FooterMenuItems;
        }
        private object get_201_NavigationView_PaneToggleButtonStyle(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationView castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
            return castInstance.PaneToggleButtonStyle;
        }
        private void set_201_NavigationView_PaneToggleButtonStyle(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationView castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
            castInstance.PaneToggleButtonStyle = (global::Windows.UI.Xaml.Style)Value;
        }
        private object get_202_NavigationView_HeaderTemplate(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationView castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
            return castInstance.HeaderTemplate;
        }
        private void set_202_NavigationView_HeaderTemplate(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationView castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
            castInstance.HeaderTemplate = (global::Windows.UI.Xaml.DataTemplate)Value;
        }
        private object get_203_NavigationView_SelectedItem(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationView castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
            return castInstance.SelectedItem;
        }
        private void set_203_NavigationView_SelectedItem(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationView castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
            castInstance.SelectedItem = (object)Value;
        }
        private object get_204_NavigationView_PaneFooter(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationView castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
            return castInstance.PaneFooter;
        }
        private void set_204_NavigationView_PaneFooter(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationView castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
            castInstance.PaneFooter = (global::Windows.UI.Xaml.UIElement)Value;
        }
        private object get_205_NavigationView_OpenPaneLength(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationView castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
            return castInstance.OpenPaneLength;
        }
        private void set_205_NavigationView_OpenPaneLength(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationView castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
            castInstance.OpenPaneLength = (double)Value;
        }
        private object get_206_NavigationView_MenuItemsSource(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationView castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
            return castInstance.MenuItemsSource;
        }
        private void set_206_NavigationView_MenuItemsSource(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationView castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
            castInstance.MenuItemsSource = (object)Value;
        }
        private object get_207_NavigationView_MenuItemContainerStyleSelector(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationView castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
            return castInstance.MenuItemContainerStyleSelector;
        }
        private void set_207_NavigationView_MenuItemContainerStyleSelector(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationView castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
            castInstance.MenuItemContainerStyleSelector = (global::Windows.UI.Xaml.Controls.StyleSelector)Value;
        }
        private object get_208_NavigationView_MenuItemContainerStyle(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationView castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
            return castInstance.MenuItemContainerStyle;
        }
        private void set_208_NavigationView_MenuItemContainerStyle(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationView castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
            castInstance.MenuItemContainerStyle = (global::Windows.UI.Xaml.Style)Value;
        }
        private object get_209_NavigationView_IsTitleBarAutoPaddingEnabled(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationView castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
            return castInstance.IsTitleBarAutoPaddingEnabled;
        }
        private void set_209_NavigationView_IsTitleBarAutoPaddingEnabled(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationView castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
            castInstance.IsTitleBarAutoPaddingEnabled = (bool)Value;
        }
        private object get_210_NavigationView_IsPaneToggleButtonVisible(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationView castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
            return castInstance.IsPaneToggleButtonVisible;
        }
        private void set_210_NavigationView_IsPaneToggleButtonVisible(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationView castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
            castInstance.IsPaneToggleButtonVisible = (bool)Value;
        }
        private object get_211_NavigationView_IsPaneOpen(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationView castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
            return castInstance.IsPaneOpen;
        }
        private void set_211_NavigationView_IsPaneOpen(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationView castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
            castInstance.IsPaneOpen = (bool)Value;
        }
        private object get_212_NavigationView_Header(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationView castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
            return castInstance.Header;
        }
        private void set_212_NavigationView_Header(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationView castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
            castInstance.Header = (object)Value;
        }
        private object get_213_NavigationView_FooterMenuItemsSource(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationView castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
            return castInstance.FooterMenuItemsSource;
        }
        private void set_213_NavigationView_FooterMenuItemsSource(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationView castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
            castInstance.FooterMenuItemsSource = (object)Value;
        }
        private object get_214_NavigationView_MenuItemTemplateSelector(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationView castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
            return castInstance.MenuItemTemplateSelector;
        }
        private void set_214_NavigationView_MenuItemTemplateSelector(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationView castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
            castInstance.MenuItemTemplateSelector = (global::Windows.UI.Xaml.Controls.DataTemplateSelector)Value;
        }
        private object get_215_NavigationView_MenuItemTemplate(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationView castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
            return castInstance.MenuItemTemplate;
        }
        private void set_215_NavigationView_MenuItemTemplate(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationView castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
            castInstance.MenuItemTemplate = (global::Windows.UI.Xaml.DataTemplate)Value;
        }
        private object get_216_NavigationView_CompactPaneLength(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationView castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
            return castInstance.CompactPaneLength;
        }
        private void set_216_NavigationView_CompactPaneLength(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationView castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
            castInstance.CompactPaneLength = (double)Value;
        }
        private object get_217_NavigationView_AutoSuggestBox(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationView castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
            return castInstance.AutoSuggestBox;
        }
        private void set_217_NavigationView_AutoSuggestBox(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationView castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
            castInstance.AutoSuggestBox = (global::Windows.UI.Xaml.Controls.AutoSuggestBox)Value;
        }
        private object get_218_NavigationView_AlwaysShowHeader(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationView castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
            return castInstance.AlwaysShowHeader;
        }
        private void set_218_NavigationView_AlwaysShowHeader(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationView castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
            castInstance.AlwaysShowHeader = (bool)Value;
        }
        private object get_219_NavigationView_DisplayMode(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationView castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
            return castInstance.DisplayMode;
        }
        private object get_220_NavigationView_SettingsItem(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationView castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
            return castInstance.SettingsItem;
        }
        private object get_221_NavigationView_ShoulderNavigationEnabled(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationView castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
            return castInstance.ShoulderNavigationEnabled;
        }
        private void set_221_NavigationView_ShoulderNavigationEnabled(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationView castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
            castInstance.ShoulderNavigationEnabled = (global::Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled)Value;
        }
        private object get_222_NavigationView_SelectionFollowsFocus(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationView castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
            return castInstance.SelectionFollowsFocus;
        }
        private void set_222_NavigationView_SelectionFollowsFocus(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationView castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
            castInstance.SelectionFollowsFocus = (global::Microsoft.UI.Xaml.Controls.NavigationViewSelectionFollowsFocus)Value;
        }
        private object get_223_NavigationView_PaneTitle(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationView castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
            return castInstance.PaneTitle;
        }
        private void set_223_NavigationView_PaneTitle(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationView castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
            castInstance.PaneTitle = (string)Value;
        }
        private object get_224_NavigationView_PaneHeader(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationView castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
            return castInstance.PaneHeader;
        }
        private void set_224_NavigationView_PaneHeader(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationView castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
            castInstance.PaneHeader = (global::Windows.UI.Xaml.UIElement)Value;
        }
        private object get_225_NavigationView_PaneDisplayMode(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationView castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
            return castInstance.PaneDisplayMode;
        }
        private void set_225_NavigationView_PaneDisplayMode(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationView castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
            castInstance.PaneDisplayMode = (global::Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode)Value;
        }
        private object get_226_NavigationView_PaneCustomContent(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationView castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
            return castInstance.PaneCustomContent;
        }
        private void set_226_NavigationView_PaneCustomContent(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationView castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
            castInstance.PaneCustomContent = (global::Windows.UI.Xaml.UIElement)Value;
        }
        private object get_227_NavigationView_OverflowLabelMode(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationView castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
            return castInstance.OverflowLabelMode;
        }
        private void set_227_NavigationView_OverflowLabelMode(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationView castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
            castInstance.OverflowLabelMode = (global::Microsoft.UI.Xaml.Controls.NavigationViewOverflowLabelMode)Value;
        }
        private object get_228_NavigationView_IsPaneVisible(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationView castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
            return castInstance.IsPaneVisible;
        }
        private void set_228_NavigationView_IsPaneVisible(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationView castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
            castInstance.IsPaneVisible = (bool)Value;
        }
        private object get_229_NavigationView_ContentOverlay(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationView castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
            return castInstance.ContentOverlay;
        }
        private void set_229_NavigationView_ContentOverlay(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationView castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
            castInstance.ContentOverlay = (global::Windows.UI.Xaml.UIElement)Value;
        }
        private object get_230_NavigationView_TemplateSettings(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationView castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
            return castInstance.TemplateSettings;
        }
        private object get_231_NavigationViewItem_Icon(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationViewItem castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationViewItem)instance;
            return castInstance.Icon;
        }
        private void set_231_NavigationViewItem_Icon(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationViewItem castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationViewItem)instance;
            castInstance.Icon = (global::Windows.UI.Xaml.Controls.IconElement)Value;
        }
        private object get_232_NavigationViewItem_CompactPaneLength(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationViewItem castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationViewItem)instance;
            return castInstance.CompactPaneLength;
        }
        private object get_233_NavigationViewItem_SelectsOnInvoked(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationViewItem castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationViewItem)instance;
            return castInstance.SelectsOnInvoked;
        }
        private void set_233_NavigationViewItem_SelectsOnInvoked(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationViewItem castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationViewItem)instance;
            castInstance.SelectsOnInvoked = (bool)Value;
        }
        private object get_234_NavigationViewItem_MenuItemsSource(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationViewItem castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationViewItem)instance;
            return castInstance.MenuItemsSource;
        }
        private void set_234_NavigationViewItem_MenuItemsSource(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationViewItem castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationViewItem)instance;
            castInstance.MenuItemsSource = (object)Value;
        }
        private object get_235_NavigationViewItem_IsExpanded(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationViewItem castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationViewItem)instance;
            return castInstance.IsExpanded;
        }
        private void set_235_NavigationViewItem_IsExpanded(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationViewItem castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationViewItem)instance;
            castInstance.IsExpanded = (bool)Value;
        }
        private object get_236_NavigationViewItem_IsChildSelected(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationViewItem castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationViewItem)instance;
            return castInstance.IsChildSelected;
        }
        private void set_236_NavigationViewItem_IsChildSelected(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationViewItem castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationViewItem)instance;
            castInstance.IsChildSelected = (bool)Value;
        }
        private object get_237_NavigationViewItem_HasUnrealizedChildren(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationViewItem castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationViewItem)instance;
            return castInstance.HasUnrealizedChildren;
        }
        private void set_237_NavigationViewItem_HasUnrealizedChildren(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationViewItem castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationViewItem)instance;
            castInstance.HasUnrealizedChildren = (bool)Value;
        }
        private object get_238_NavigationViewItem_MenuItems(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationViewItem castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationViewItem)instance;
            return castInstance.MenuItems;
        }
        private object get_239_NavigationViewItem_InfoBadge(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationViewItem castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationViewItem)instance;
            return castInstance.InfoBadge;
        }
        private void set_239_NavigationViewItem_InfoBadge(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationViewItem castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationViewItem)instance;
            castInstance.InfoBadge = (global::Microsoft.UI.Xaml.Controls.InfoBadge)Value;
        }
        private object get_240_NavigationViewItemBase_IsSelected(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationViewItemBase castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationViewItemBase)instance;
            return castInstance.IsSelected;
        }
        private void set_240_NavigationViewItemBase_IsSelected(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.NavigationViewItemBase castInstance = (global::Microsoft.UI.Xaml.Controls.NavigationViewItemBase)instance;
            castInstance.IsSelected = (bool)Value;
        }
        private object get_241_ImageIcon_Source(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.ImageIcon castInstance = (global::Microsoft.UI.Xaml.Controls.ImageIcon)instance;
            return castInstance.Source;
        }
        private void set_241_ImageIcon_Source(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.ImageIcon castInstance = (global::Microsoft.UI.Xaml.Controls.ImageIcon)instance;
            castInstance.Source = (global::Windows.UI.Xaml.Media.ImageSource)Value;
        }
        private object get_242_NavFrame_Status(object instance)
        {
            global::ElbeRa.NavFrame castInstance = (global::ElbeRa.NavFrame)instance;
            return castInstance.Status;
        }
        private void set_242_NavFrame_Status(object instance, object Value)
        {
            global::ElbeRa.NavFrame castInstance = (global::ElbeRa.NavFrame)instance;
            castInstance.Status = (global::ElbeRa.Classes.Data.RenviniaStatus)Value;
        }
        private object get_243_EmptyObjectToObjectConverter_EmptyValue(object instance)
        {
            global::Microsoft.Toolkit.Uwp.UI.Converters.EmptyObjectToObjectConverter castInstance = (global::Microsoft.Toolkit.Uwp.UI.Converters.EmptyObjectToObjectConverter)instance;
            return castInstance.EmptyValue;
        }
        private void set_243_EmptyObjectToObjectConverter_EmptyValue(object instance, object Value)
        {
            global::Microsoft.Toolkit.Uwp.UI.Converters.EmptyObjectToObjectConverter castInstance = (global::Microsoft.Toolkit.Uwp.UI.Converters.EmptyObjectToObjectConverter)instance;
            castInstance.EmptyValue = (object)Value;
        }
        private object get_244_EmptyObjectToObjectConverter_NotEmptyValue(object instance)
        {
            global::Microsoft.Toolkit.Uwp.UI.Converters.EmptyObjectToObjectConverter castInstance = (global::Microsoft.Toolkit.Uwp.UI.Converters.EmptyObjectToObjectConverter)instance;
            return castInstance.NotEmptyValue;
        }
        private void set_244_EmptyObjectToObjectConverter_NotEmptyValue(object instance, object Value)
        {
            global::Microsoft.Toolkit.Uwp.UI.Converters.EmptyObjectToObjectConverter castInstance = (global::Microsoft.Toolkit.Uwp.UI.Converters.EmptyObjectToObjectConverter)instance;
            castInstance.NotEmptyValue = (object)Value;
        }
        private object get_245_DesignTime_Text(object instance)
        {
            return global::UwpDesignTimeData.DesignTime.GetText((global::Windows.UI.Xaml.UIElement)instance);
        }
        private void set_245_DesignTime_Text(object instance, object value)
        {
            global::UwpDesignTimeData.DesignTime.SetText((global::Windows.UI.Xaml.UIElement)instance, (string)value);
        }
        private object get_246_DesignTime_Description(object instance)
        {
            return global::UwpDesignTimeData.DesignTime.GetDescription((global::Windows.UI.Xaml.UIElement)instance);
        }
        private void set_246_DesignTime_Description(object instance, object value)
        {
            global::UwpDesignTimeData.DesignTime.SetDescription((global::Windows.UI.Xaml.UIElement)instance, (object)value);
        }
        private object get_247_DesignTime_Header(object instance)
        {
            return global::UwpDesignTimeData.DesignTime.GetHeader((global::Windows.UI.Xaml.UIElement)instance);
        }
        private void set_247_DesignTime_Header(object instance, object value)
        {
            global::UwpDesignTimeData.DesignTime.SetHeader((global::Windows.UI.Xaml.UIElement)instance, (object)value);
        }
        private object get_248_DesignTime_PlaceholderText(object instance)
        {
            return global::UwpDesignTimeData.DesignTime.GetPlaceholderText((global::Windows.UI.Xaml.UIElement)instance);
        }
        private void set_248_DesignTime_PlaceholderText(object instance, object value)
        {
            global::UwpDesignTimeData.DesignTime.SetPlaceholderText((global::Windows.UI.Xaml.UIElement)instance, (string)value);
        }
        private object get_249_DesignTime_Content(object instance)
        {
            return global::UwpDesignTimeData.DesignTime.GetContent((global::Windows.UI.Xaml.UIElement)instance);
        }
        private void set_249_DesignTime_Content(object instance, object value)
        {
            global::UwpDesignTimeData.DesignTime.SetContent((global::Windows.UI.Xaml.UIElement)instance, (object)value);
        }
        private object get_250_DesignTime_IsChecked(object instance)
        {
            return global::UwpDesignTimeData.DesignTime.GetIsChecked((global::Windows.UI.Xaml.UIElement)instance);
        }
        private void set_250_DesignTime_IsChecked(object instance, object value)
        {
            global::UwpDesignTimeData.DesignTime.SetIsChecked((global::Windows.UI.Xaml.UIElement)instance, (bool)value);
        }
        private object get_251_DesignTime_Footer(object instance)
        {
            return global::UwpDesignTimeData.DesignTime.GetFooter((global::Windows.UI.Xaml.UIElement)instance);
        }
        private void set_251_DesignTime_Footer(object instance, object value)
        {
            global::UwpDesignTimeData.DesignTime.SetFooter((global::Windows.UI.Xaml.UIElement)instance, (object)value);
        }
        private object get_252_DesignTime_Title(object instance)
        {
            return global::UwpDesignTimeData.DesignTime.GetTitle((global::Windows.UI.Xaml.UIElement)instance);
        }
        private void set_252_DesignTime_Title(object instance, object value)
        {
            global::UwpDesignTimeData.DesignTime.SetTitle((global::Windows.UI.Xaml.UIElement)instance, (object)value);
        }
        private object get_253_DesignTime_PaneFooter(object instance)
        {
            return global::UwpDesignTimeData.DesignTime.GetPaneFooter((global::Windows.UI.Xaml.UIElement)instance);
        }
        private void set_253_DesignTime_PaneFooter(object instance, object value)
        {
            global::UwpDesignTimeData.DesignTime.SetPaneFooter((global::Windows.UI.Xaml.UIElement)instance, (object)value);
        }
        private object get_254_DesignTime_PaneHeader(object instance)
        {
            return global::UwpDesignTimeData.DesignTime.GetPaneHeader((global::Windows.UI.Xaml.UIElement)instance);
        }
        private void set_254_DesignTime_PaneHeader(object instance, object value)
        {
            global::UwpDesignTimeData.DesignTime.SetPaneHeader((global::Windows.UI.Xaml.UIElement)instance, (object)value);
        }
        private object get_255_DesignTime_PaneTitle(object instance)
        {
            return global::UwpDesignTimeData.DesignTime.GetPaneTitle((global::Windows.UI.Xaml.UIElement)instance);
        }
        private void set_255_DesignTime_PaneTitle(object instance, object value)
        {
            global::UwpDesignTimeData.DesignTime.SetPaneTitle((global::Windows.UI.Xaml.UIElement)instance, (object)value);
        }
        private object get_256_DesignTime_Password(object instance)
        {
            return global::UwpDesignTimeData.DesignTime.GetPassword((global::Windows.UI.Xaml.UIElement)instance);
        }
        private void set_256_DesignTime_Password(object instance, object value)
        {
            global::UwpDesignTimeData.DesignTime.SetPassword((global::Windows.UI.Xaml.UIElement)instance, (string)value);
        }
        private object get_257_DesignTime_PasswordChar(object instance)
        {
            return global::UwpDesignTimeData.DesignTime.GetPasswordChar((global::Windows.UI.Xaml.UIElement)instance);
        }
        private void set_257_DesignTime_PasswordChar(object instance, object value)
        {
            global::UwpDesignTimeData.DesignTime.SetPasswordChar((global::Windows.UI.Xaml.UIElement)instance, (string)value);
        }
        private object get_258_DesignTime_Value(object instance)
        {
            return global::UwpDesignTimeData.DesignTime.GetValue((global::Windows.UI.Xaml.UIElement)instance);
        }
        private void set_258_DesignTime_Value(object instance, object value)
        {
            global::UwpDesignTimeData.DesignTime.SetValue((global::Windows.UI.Xaml.UIElement)instance, (double)value);
        }
    }
}
