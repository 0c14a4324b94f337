#pragma warning disable 1591

namespace ElbeRa.ElbeRa_XamlTypeInfo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 0.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal partial class XamlTypeInfoProvider
    {
        private object get_259_DesignTime_Minimum(object instance)
        {
            return global::UwpDesignTimeData.DesignTime.GetMinimum((global::Windows.UI.Xaml.UIElement)instance);
        }

        private void set_259_DesignTime_Minimum(object instance, object Value)
        {
            global::UwpDesignTimeData.DesignTime.SetMinimum((global::Windows.UI.Xaml.UIElement)instance, (global::System.Double)Value);
        }

        private object get_260_DesignTime_Maximum(object instance)
        {
            return global::UwpDesignTimeData.DesignTime.GetMaximum((global::Windows.UI.Xaml.UIElement)instance);
        }

        private void set_260_DesignTime_Maximum(object instance, object Value)
        {
            global::UwpDesignTimeData.DesignTime.SetMaximum((global::Windows.UI.Xaml.UIElement)instance, (global::System.Double)Value);
        }

        private object get_261_DesignTime_PlaceholderValue(object instance)
        {
            return global::UwpDesignTimeData.DesignTime.GetPlaceholderValue((global::Windows.UI.Xaml.UIElement)instance);
        }

        private void set_261_DesignTime_PlaceholderValue(object instance, object Value)
        {
            global::UwpDesignTimeData.DesignTime.SetPlaceholderValue((global::Windows.UI.Xaml.UIElement)instance, (global::System.Double)Value);
        }

        private object get_262_DesignTime_MaxRating(object instance)
        {
            return global::UwpDesignTimeData.DesignTime.GetMaxRating((global::Windows.UI.Xaml.UIElement)instance);
        }

        private void set_262_DesignTime_MaxRating(object instance, object Value)
        {
            global::UwpDesignTimeData.DesignTime.SetMaxRating((global::Windows.UI.Xaml.UIElement)instance, (global::System.Int32)Value);
        }

        private object get_263_DesignTime_Caption(object instance)
        {
            return global::UwpDesignTimeData.DesignTime.GetCaption((global::Windows.UI.Xaml.UIElement)instance);
        }

        private void set_263_DesignTime_Caption(object instance, object Value)
        {
            global::UwpDesignTimeData.DesignTime.SetCaption((global::Windows.UI.Xaml.UIElement)instance, (global::System.String)Value);
        }

        private object get_264_DesignTime_QueryText(object instance)
        {
            return global::UwpDesignTimeData.DesignTime.GetQueryText((global::Windows.UI.Xaml.UIElement)instance);
        }

        private void set_264_DesignTime_QueryText(object instance, object Value)
        {
            global::UwpDesignTimeData.DesignTime.SetQueryText((global::Windows.UI.Xaml.UIElement)instance, (global::System.String)Value);
        }

        private object get_265_DesignTime_IsOn(object instance)
        {
            return global::UwpDesignTimeData.DesignTime.GetIsOn((global::Windows.UI.Xaml.UIElement)instance);
        }

        private void set_265_DesignTime_IsOn(object instance, object Value)
        {
            global::UwpDesignTimeData.DesignTime.SetIsOn((global::Windows.UI.Xaml.UIElement)instance, (global::System.Boolean)Value);
        }

        private object get_266_DesignTime_OnContent(object instance)
        {
            return global::UwpDesignTimeData.DesignTime.GetOnContent((global::Windows.UI.Xaml.UIElement)instance);
        }

        private void set_266_DesignTime_OnContent(object instance, object Value)
        {
            global::UwpDesignTimeData.DesignTime.SetOnContent((global::Windows.UI.Xaml.UIElement)instance, Value);
        }

        private object get_267_DesignTime_OffContent(object instance)
        {
            return global::UwpDesignTimeData.DesignTime.GetOffContent((global::Windows.UI.Xaml.UIElement)instance);
        }

        private void set_267_DesignTime_OffContent(object instance, object Value)
        {
            global::UwpDesignTimeData.DesignTime.SetOffContent((global::Windows.UI.Xaml.UIElement)instance, Value);
        }

        private object get_268_DesignTime_Icon(object instance)
        {
            return global::UwpDesignTimeData.DesignTime.GetIcon((global::Windows.UI.Xaml.UIElement)instance);
        }

        private void set_268_DesignTime_Icon(object instance, object Value)
        {
            global::UwpDesignTimeData.DesignTime.SetIcon((global::Windows.UI.Xaml.UIElement)instance, (global::Windows.UI.Xaml.Controls.IconElement)Value);
        }

        private object get_269_DesignTime_Symbol(object instance)
        {
            return global::UwpDesignTimeData.DesignTime.GetSymbol((global::Windows.UI.Xaml.UIElement)instance);
        }

        private void set_269_DesignTime_Symbol(object instance, object Value)
        {
            global::UwpDesignTimeData.DesignTime.SetSymbol((global::Windows.UI.Xaml.UIElement)instance, (global::Windows.UI.Xaml.Controls.Symbol)Value);
        }

        private object get_270_DesignTime_Time(object instance)
        {
            return global::UwpDesignTimeData.DesignTime.GetTime((global::Windows.UI.Xaml.UIElement)instance);
        }

        private void set_270_DesignTime_Time(object instance, object Value)
        {
            global::UwpDesignTimeData.DesignTime.SetTime((global::Windows.UI.Xaml.UIElement)instance, (global::System.String)Value);
        }

        private object get_271_DesignTime_Date(object instance)
        {
            return global::UwpDesignTimeData.DesignTime.GetDate((global::Windows.UI.Xaml.UIElement)instance);
        }

        private void set_271_DesignTime_Date(object instance, object Value)
        {
            global::UwpDesignTimeData.DesignTime.SetDate((global::Windows.UI.Xaml.UIElement)instance, (global::System.String)Value);
        }

        private object get_272_DesignTime_Source(object instance)
        {
            return global::UwpDesignTimeData.DesignTime.GetSource((global::Windows.UI.Xaml.UIElement)instance);
        }

        private void set_272_DesignTime_Source(object instance, object Value)
        {
            global::UwpDesignTimeData.DesignTime.SetSource((global::Windows.UI.Xaml.UIElement)instance, (global::Windows.UI.Xaml.Media.ImageSource)Value);
        }

        private object get_273_DesignTime_FlowDirection(object instance)
        {
            return global::UwpDesignTimeData.DesignTime.GetFlowDirection((global::Windows.UI.Xaml.UIElement)instance);
        }

        private void set_273_DesignTime_FlowDirection(object instance, object Value)
        {
            global::UwpDesignTimeData.DesignTime.SetFlowDirection((global::Windows.UI.Xaml.UIElement)instance, (global::Windows.UI.Xaml.FlowDirection)Value);
        }

        private object get_274_DesignTime_Offset(object instance)
        {
            return global::UwpDesignTimeData.DesignTime.GetOffset((global::Windows.UI.Xaml.Media.GradientStop)instance);
        }

        private void set_274_DesignTime_Offset(object instance, object Value)
        {
            global::UwpDesignTimeData.DesignTime.SetOffset((global::Windows.UI.Xaml.Media.GradientStop)instance, (global::System.Double)Value);
        }

        private object get_275_DashboardPage_NavigationHelper(object instance)
        {
            global::ElbeRa.DashboardPage that = (global::ElbeRa.DashboardPage)instance;
            return that.NavigationHelper;
        }

        private object get_276_DashboardPage_Weeks(object instance)
        {
            global::ElbeRa.DashboardPage that = (global::ElbeRa.DashboardPage)instance;
            return that.Weeks;
        }

        private void set_276_DashboardPage_Weeks(object instance, object Value)
        {
            global::ElbeRa.DashboardPage that = (global::ElbeRa.DashboardPage)instance;
            that.Weeks = (global::System.Collections.ObjectModel.ObservableCollection<Classes.DataModel.WeekItem>)Value;
        }

        private object get_277_DashboardPage_CoursesProgress(object instance)
        {
            global::ElbeRa.DashboardPage that = (global::ElbeRa.DashboardPage)instance;
            return that.CoursesProgress;
        }

        private void set_277_DashboardPage_CoursesProgress(object instance, object Value)
        {
            global::ElbeRa.DashboardPage that = (global::ElbeRa.DashboardPage)instance;
            that.CoursesProgress = (global::System.Single)Value;
        }

        private object get_278_DashboardPage_coursesParsed(object instance)
        {
            global::ElbeRa.DashboardPage that = (global::ElbeRa.DashboardPage)instance;
            return that.coursesParsed;
        }

        private void set_278_DashboardPage_coursesParsed(object instance, object Value)
        {
            global::ElbeRa.DashboardPage that = (global::ElbeRa.DashboardPage)instance;
            that.coursesParsed = (global::System.Int32)Value;
        }

        private object get_279_ProfilePage_NavigationHelper(object instance)
        {
            global::ElbeRa.ProfilePage that = (global::ElbeRa.ProfilePage)instance;
            return that.NavigationHelper;
        }

        private object get_280_Color_A(object instance)
        {
            return ((global::Windows.UI.Color)instance).A;
        }

        private void set_280_Color_A(object instance, object Value)
        {
            global::Windows.UI.Color that = (global::Windows.UI.Color)instance;
            that.A = (global::System.Byte)Value;
        }

        private object get_281_Color_B(object instance)
        {
            return ((global::Windows.UI.Color)instance).B;
        }

        private void set_281_Color_B(object instance, object Value)
        {
            global::Windows.UI.Color that = (global::Windows.UI.Color)instance;
            that.B = (global::System.Byte)Value;
        }

        private object get_282_Color_G(object instance)
        {
            return ((global::Windows.UI.Color)instance).G;
        }

        private void set_282_Color_G(object instance, object Value)
        {
            global::Windows.UI.Color that = (global::Windows.UI.Color)instance;
            that.G = (global::System.Byte)Value;
        }

        private object get_283_Color_R(object instance)
        {
            return ((global::Windows.UI.Color)instance).R;
        }

        private void set_283_Color_R(object instance, object Value)
        {
            global::Windows.UI.Color that = (global::Windows.UI.Color)instance;
            that.R = (global::System.Byte)Value;
        }

        private object get_284_C1FlexViewer_MinTopSearchBarWidth(object instance)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            return that.MinTopSearchBarWidth;
        }

        private void set_284_C1FlexViewer_MinTopSearchBarWidth(object instance, object Value)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            that.MinTopSearchBarWidth = (global::System.Double)Value;
        }

        private object get_285_C1FlexViewer_MinExpandedContentWidth(object instance)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            return that.MinExpandedContentWidth;
        }

        private void set_285_C1FlexViewer_MinExpandedContentWidth(object instance, object Value)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            that.MinExpandedContentWidth = (global::System.Double)Value;
        }

        private object get_286_C1FlexViewer_MinToolPanelWidth(object instance)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            return that.MinToolPanelWidth;
        }

        private void set_286_C1FlexViewer_MinToolPanelWidth(object instance, object Value)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            that.MinToolPanelWidth = (global::System.Double)Value;
        }

        private object get_287_C1FlexViewer_MinPreviewPanelWidth(object instance)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            return that.MinPreviewPanelWidth;
        }

        private void set_287_C1FlexViewer_MinPreviewPanelWidth(object instance, object Value)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            that.MinPreviewPanelWidth = (global::System.Double)Value;
        }

        private object get_288_C1FlexViewer_IsExpandedContent(object instance)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            return that.IsExpandedContent;
        }

        private object get_289_C1FlexViewer_ToolMenuItems(object instance)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            return that.ToolMenuItems;
        }

        private object get_290_ToolMenuItem_Tool(object instance)
        {
            global::C1.Xaml.FlexViewer.ToolMenuItem that = (global::C1.Xaml.FlexViewer.ToolMenuItem)instance;
            return that.Tool;
        }

        private object get_291_ToolMenuItem_Glyph(object instance)
        {
            global::C1.Xaml.FlexViewer.ToolMenuItem that = (global::C1.Xaml.FlexViewer.ToolMenuItem)instance;
            return that.Glyph;
        }

        private void set_291_ToolMenuItem_Glyph(object instance, object Value)
        {
            global::C1.Xaml.FlexViewer.ToolMenuItem that = (global::C1.Xaml.FlexViewer.ToolMenuItem)instance;
            that.Glyph = (global::System.String)Value;
        }

        private object get_292_ToolMenuItem_Label(object instance)
        {
            global::C1.Xaml.FlexViewer.ToolMenuItem that = (global::C1.Xaml.FlexViewer.ToolMenuItem)instance;
            return that.Label;
        }

        private void set_292_ToolMenuItem_Label(object instance, object Value)
        {
            global::C1.Xaml.FlexViewer.ToolMenuItem that = (global::C1.Xaml.FlexViewer.ToolMenuItem)instance;
            that.Label = (global::System.String)Value;
        }

        private object get_293_ToolMenuItem_IsEnabled(object instance)
        {
            global::C1.Xaml.FlexViewer.ToolMenuItem that = (global::C1.Xaml.FlexViewer.ToolMenuItem)instance;
            return that.IsEnabled;
        }

        private void set_293_ToolMenuItem_IsEnabled(object instance, object Value)
        {
            global::C1.Xaml.FlexViewer.ToolMenuItem that = (global::C1.Xaml.FlexViewer.ToolMenuItem)instance;
            that.IsEnabled = (global::System.Boolean)Value;
        }

        private object get_294_ToolMenuItem_Visibility(object instance)
        {
            global::C1.Xaml.FlexViewer.ToolMenuItem that = (global::C1.Xaml.FlexViewer.ToolMenuItem)instance;
            return that.Visibility;
        }

        private void set_294_ToolMenuItem_Visibility(object instance, object Value)
        {
            global::C1.Xaml.FlexViewer.ToolMenuItem that = (global::C1.Xaml.FlexViewer.ToolMenuItem)instance;
            that.Visibility = (global::Windows.UI.Xaml.Visibility)Value;
        }

        private object get_295_C1FlexViewer_ExpandedSplitViewMode(object instance)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            return that.ExpandedSplitViewMode;
        }

        private void set_295_C1FlexViewer_ExpandedSplitViewMode(object instance, object Value)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            that.ExpandedSplitViewMode = (global::Windows.UI.Xaml.Controls.SplitViewDisplayMode)Value;
        }

        private object get_296_C1FlexViewer_MinExpandedSplitViewWidth(object instance)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            return that.MinExpandedSplitViewWidth;
        }

        private void set_296_C1FlexViewer_MinExpandedSplitViewWidth(object instance, object Value)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            that.MinExpandedSplitViewWidth = (global::System.Double)Value;
        }

        private object get_297_C1FlexViewer_ToolMenuWidth(object instance)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            return that.ToolMenuWidth;
        }

        private void set_297_C1FlexViewer_ToolMenuWidth(object instance, object Value)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            that.ToolMenuWidth = (global::System.Double)Value;
        }

        private object get_298_C1FlexViewer_PrintCommand(object instance)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            return that.PrintCommand;
        }

        private object get_299_C1FlexViewer_FirstPageCommand(object instance)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            return that.FirstPageCommand;
        }

        private object get_300_C1FlexViewer_PreviousPageCommand(object instance)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            return that.PreviousPageCommand;
        }

        private object get_301_C1FlexViewer_NextPageCommand(object instance)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            return that.NextPageCommand;
        }

        private object get_302_C1FlexViewer_LastPageCommand(object instance)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            return that.LastPageCommand;
        }

        private object get_303_C1FlexViewer_NavigateBackwardCommand(object instance)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            return that.NavigateBackwardCommand;
        }

        private object get_304_C1FlexViewer_NavigateForwardCommand(object instance)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            return that.NavigateForwardCommand;
        }

        private object get_305_C1FlexViewer_SelectAllCommand(object instance)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            return that.SelectAllCommand;
        }

        private object get_306_C1FlexViewer_DeselectAllCommand(object instance)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            return that.DeselectAllCommand;
        }

        private object get_307_C1FlexViewer_CopyTextCommand(object instance)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            return that.CopyTextCommand;
        }

        private object get_308_C1FlexViewer_ActualSizeCommand(object instance)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            return that.ActualSizeCommand;
        }

        private object get_309_C1FlexViewer_PageWidthCommand(object instance)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            return that.PageWidthCommand;
        }

        private object get_310_C1FlexViewer_WholePageCommand(object instance)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            return that.WholePageCommand;
        }

        private object get_311_C1FlexViewer_RotateClockwiseCommand(object instance)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            return that.RotateClockwiseCommand;
        }

        private object get_312_C1FlexViewer_RotateCounterClockwiseCommand(object instance)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            return that.RotateCounterClockwiseCommand;
        }

        private object get_313_C1FlexViewer_OnePageViewCommand(object instance)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            return that.OnePageViewCommand;
        }

        private object get_314_C1FlexViewer_FacingPagesCommand(object instance)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            return that.FacingPagesCommand;
        }

        private object get_315_C1FlexViewer_TwoPagesViewCommand(object instance)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            return that.TwoPagesViewCommand;
        }

        private object get_316_C1FlexViewer_FourPagesViewCommand(object instance)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            return that.FourPagesViewCommand;
        }

        private object get_317_C1FlexViewer_EightPagesViewCommand(object instance)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            return that.EightPagesViewCommand;
        }

        private object get_318_C1FlexViewer_OneRowViewCommand(object instance)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            return that.OneRowViewCommand;
        }

        private object get_319_C1FlexViewer_TwoRowsViewCommand(object instance)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            return that.TwoRowsViewCommand;
        }

        private object get_320_C1FlexViewer_ThreeRowsViewCommand(object instance)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            return that.ThreeRowsViewCommand;
        }

        private object get_321_C1FlexViewer_Pane(object instance)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            return that.Pane;
        }

        private object get_322_C1FlexViewer_DocumentSource(object instance)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            return that.DocumentSource;
        }

        private void set_322_C1FlexViewer_DocumentSource(object instance, object Value)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            that.DocumentSource = (global::C1.Xaml.Document.C1DocumentSource)Value;
        }

        private object get_323_C1FlexViewer_PageAreaPadding(object instance)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            return that.PageAreaPadding;
        }

        private void set_323_C1FlexViewer_PageAreaPadding(object instance, object Value)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            that.PageAreaPadding = (global::Windows.UI.Xaml.Thickness)Value;
        }

        private object get_324_C1FlexViewer_RotateView(object instance)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            return that.RotateView;
        }

        private void set_324_C1FlexViewer_RotateView(object instance, object Value)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            that.RotateView = (global::C1.Xaml.FlexViewer.FlexViewerRotateView)Value;
        }

        private object get_325_C1FlexViewer_NonPaginatedContentAlignment(object instance)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            return that.NonPaginatedContentAlignment;
        }

        private void set_325_C1FlexViewer_NonPaginatedContentAlignment(object instance, object Value)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            that.NonPaginatedContentAlignment = (global::C1.Xaml.FlexViewer.FlexViewerContentAlignment)Value;
        }

        private object get_326_C1FlexViewer_Continuous(object instance)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            return that.Continuous;
        }

        private void set_326_C1FlexViewer_Continuous(object instance, object Value)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            that.Continuous = (global::System.Boolean)Value;
        }

        private object get_327_C1FlexViewer_WideLayout(object instance)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            return that.WideLayout;
        }

        private void set_327_C1FlexViewer_WideLayout(object instance, object Value)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            that.WideLayout = (global::System.Boolean)Value;
        }

        private object get_328_C1FlexViewer_FacingPages(object instance)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            return that.FacingPages;
        }

        private void set_328_C1FlexViewer_FacingPages(object instance, object Value)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            that.FacingPages = (global::System.Boolean)Value;
        }

        private object get_329_C1FlexViewer_PageRows(object instance)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            return that.PageRows;
        }

        private void set_329_C1FlexViewer_PageRows(object instance, object Value)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            that.PageRows = (global::System.Int32)Value;
        }

        private object get_330_C1FlexViewer_PageColumns(object instance)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            return that.PageColumns;
        }

        private void set_330_C1FlexViewer_PageColumns(object instance, object Value)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            that.PageColumns = (global::System.Int32)Value;
        }

        private object get_331_C1FlexViewer_LinkOverpan(object instance)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            return that.LinkOverpan;
        }

        private void set_331_C1FlexViewer_LinkOverpan(object instance, object Value)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            that.LinkOverpan = (global::Windows.UI.Xaml.Thickness)Value;
        }

        private object get_332_C1FlexViewer_PageOverpan(object instance)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            return that.PageOverpan;
        }

        private void set_332_C1FlexViewer_PageOverpan(object instance, object Value)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            that.PageOverpan = (global::Windows.UI.Xaml.Thickness)Value;
        }

        private object get_333_C1FlexViewer_PageSpacing(object instance)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            return that.PageSpacing;
        }

        private void set_333_C1FlexViewer_PageSpacing(object instance, object Value)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            that.PageSpacing = (global::Windows.Foundation.Size)Value;
        }

        private object get_334_C1FlexViewer_LoadingPageSize(object instance)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            return that.LoadingPageSize;
        }

        private void set_334_C1FlexViewer_LoadingPageSize(object instance, object Value)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            that.LoadingPageSize = (global::Windows.Foundation.Size)Value;
        }

        private object get_335_C1FlexViewer_ZoomMode(object instance)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            return that.ZoomMode;
        }

        private void set_335_C1FlexViewer_ZoomMode(object instance, object Value)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            that.ZoomMode = (global::C1.Xaml.FlexViewer.FlexViewerZoomMode)Value;
        }

        private object get_336_C1FlexViewer_ZoomFactor(object instance)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            return that.ZoomFactor;
        }

        private void set_336_C1FlexViewer_ZoomFactor(object instance, object Value)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            that.ZoomFactor = (global::System.Double)Value;
        }

        private object get_337_C1FlexViewer_PageBorderBrush(object instance)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            return that.PageBorderBrush;
        }

        private void set_337_C1FlexViewer_PageBorderBrush(object instance, object Value)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            that.PageBorderBrush = (global::Windows.UI.Xaml.Media.SolidColorBrush)Value;
        }

        private object get_338_C1FlexViewer_PageAreaBackground(object instance)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            return that.PageAreaBackground;
        }

        private void set_338_C1FlexViewer_PageAreaBackground(object instance, object Value)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            that.PageAreaBackground = (global::Windows.UI.Xaml.Media.SolidColorBrush)Value;
        }

        private object get_339_C1FlexViewer_PageBackground(object instance)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            return that.PageBackground;
        }

        private void set_339_C1FlexViewer_PageBackground(object instance, object Value)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            that.PageBackground = (global::Windows.UI.Xaml.Media.SolidColorBrush)Value;
        }

        private object get_340_C1FlexViewer_StatusBackground(object instance)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            return that.StatusBackground;
        }

        private void set_340_C1FlexViewer_StatusBackground(object instance, object Value)
        {
            global::C1.Xaml.FlexViewer.C1FlexViewer that = (global::C1.Xaml.FlexViewer.C1FlexViewer)instance;
            that.StatusBackground = (global::Windows.UI.Xaml.Media.Brush)Value;
        }
    }
}

#pragma warning restore 1591
