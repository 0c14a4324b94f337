using System;
using System.Collections.Generic;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Markup;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Automation.Peers;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Controls;
using Windows.Foundation;
using Windows.Storage;
using Windows.Storage.Streams;
using Windows.Foundation.Collections;
using x1 = Microsoft.UI.Xaml.Controls;
namespace ElbeRa.ElbeRa_XamlTypeInfo
{
    using global::Microsoft.UI.Xaml.Data;
    using global::System;
    using global::System.Collections.Generic;

    internal partial class XamlTypeInfoProvider
    {
        private object
        get_54_StudentTaskItem_StatusColor(object instance) 
        {
            return ((global::ElbeRa.Classes.DataModel.StudentTaskItem)instance).StatusColor;
        }

        private void
        set_54_StudentTaskItem_StatusColor(object instance, object Value) 
        {
            ((global::ElbeRa.Classes.DataModel.StudentTaskItem)instance).StatusColor = (global::System.String) Value;
        }

        private object
        get_55_StudentTaskItem_Outlined(object instance) 
        {
            return ((global::ElbeRa.Classes.DataModel.StudentTaskItem)instance).Outlined;
        }

        private void
        set_55_StudentTaskItem_Outlined(object instance, object Value) 
        {
            ((global::ElbeRa.Classes.DataModel.StudentTaskItem)instance).Outlined = (global::System.String) Value;
        }

        private object
        get_56_StudentTaskItem_Type(object instance) 
        {
            return ((global::ElbeRa.Classes.DataModel.StudentTaskItem)instance).Type;
        }

        private void
        set_56_StudentTaskItem_Type(object instance, object Value) 
        {
            ((global::ElbeRa.Classes.DataModel.StudentTaskItem)instance).Type = (global::System.String) Value;
        }

        private object
        get_57_StudentItem_HasUnits(object instance) 
        {
            return ((global::ElbeRa.Classes.DataModel.StudentItem)instance).HasUnits;
        }

        private void
        set_57_StudentItem_HasUnits(object instance, object Value) 
        {
            ((global::ElbeRa.Classes.DataModel.StudentItem)instance).HasUnits = (global::System.Boolean) Value;
        }

        private object
        get_58_StudentItem_FacilitatorEmails(object instance) 
        {
            return ((global::ElbeRa.Classes.DataModel.StudentItem)instance).FacilitatorEmails;
        }

        private void
        set_58_StudentItem_FacilitatorEmails(object instance, object Value) 
        {
            ((global::ElbeRa.Classes.DataModel.StudentItem)instance).FacilitatorEmails = (global::System.Collections.Generic.List<global::System.String>) Value;
        }

        private object
        get_59_CourseItem_Selected(object instance) 
        {
            return ((global::ElbeRa.Classes.DataModel.CourseItem)instance).Selected;
        }

        private void
        set_59_CourseItem_Selected(object instance, object Value) 
        {
            ((global::ElbeRa.Classes.DataModel.CourseItem)instance).Selected = (global::System.Boolean) Value;
        }

        private object
        get_60_CourseItem_Weeks(object instance) 
        {
            return ((global::ElbeRa.Classes.DataModel.CourseItem)instance).Weeks;
        }

        private void
        set_60_CourseItem_Weeks(object instance, object Value) 
        {
            ((global::ElbeRa.Classes.DataModel.CourseItem)instance).Weeks = (global::System.Collections.ObjectModel.ObservableCollection<ElbeRa.Classes.DataModel.WeekItem>) Value;
        }

        private object
        get_61_WeekItem_guid(object instance) 
        {
            return ((global::ElbeRa.Classes.DataModel.WeekItem)instance).guid;
        }

        private void
        set_61_WeekItem_guid(object instance, object Value) 
        {
            ((global::ElbeRa.Classes.DataModel.WeekItem)instance).guid = (global::System.Guid) Value;
        }

        private object
        get_62_WeekItem_UnitProgress(object instance) 
        {
            return ((global::ElbeRa.Classes.DataModel.WeekItem)instance).UnitProgress;
        }

        private void
        set_62_WeekItem_UnitProgress(object instance, object Value) 
        {
            ((global::ElbeRa.Classes.DataModel.WeekItem)instance).UnitProgress = (global::System.Double) Value;
        }

        private object
        get_63_WeekItem_Id(object instance) 
        {
            return ((global::ElbeRa.Classes.DataModel.WeekItem)instance).Id;
        }

        private void
        set_63_WeekItem_Id(object instance, object Value) 
        {
            ((global::ElbeRa.Classes.DataModel.WeekItem)instance).Id = (global::System.String) Value;
        }

        private object
        get_64_WeekItem_Title(object instance) 
        {
            return ((global::ElbeRa.Classes.DataModel.WeekItem)instance).Title;
        }

        private void
        set_64_WeekItem_Title(object instance, object Value) 
        {
            ((global::ElbeRa.Classes.DataModel.WeekItem)instance).Title = (global::System.String) Value;
        }

        private object
        get_65_WeekItem_ShortTitle(object instance) 
        {
            return ((global::ElbeRa.Classes.DataModel.WeekItem)instance).ShortTitle;
        }

        private void
        set_65_WeekItem_ShortTitle(object instance, object Value) 
        {
            ((global::ElbeRa.Classes.DataModel.WeekItem)instance).ShortTitle = (global::System.String) Value;
        }

        private object
        get_66_WeekItem_ParentCourseTitle(object instance) 
        {
            return ((global::ElbeRa.Classes.DataModel.WeekItem)instance).ParentCourseTitle;
        }

        private void
        set_66_WeekItem_ParentCourseTitle(object instance, object Value) 
        {
            ((global::ElbeRa.Classes.DataModel.WeekItem)instance).ParentCourseTitle = (global::System.String) Value;
        }

        private object
        get_67_WeekItem_Code(object instance) 
        {
            return ((global::ElbeRa.Classes.DataModel.WeekItem)instance).Code;
        }

        private void
        set_67_WeekItem_Code(object instance, object Value) 
        {
            ((global::ElbeRa.Classes.DataModel.WeekItem)instance).Code = (global::System.String) Value;
        }

        private object
        get_68_WeekItem_StartDate(object instance) 
        {
            return ((global::ElbeRa.Classes.DataModel.WeekItem)instance).StartDate;
        }

        private void
        set_68_WeekItem_StartDate(object instance, object Value) 
        {
            ((global::ElbeRa.Classes.DataModel.WeekItem)instance).StartDate = (global::System.String) Value;
        }

        private object
        get_69_WeekItem_EndDate(object instance) 
        {
            return ((global::ElbeRa.Classes.DataModel.WeekItem)instance).EndDate;
        }

        private void
        set_69_WeekItem_EndDate(object instance, object Value) 
        {
            ((global::ElbeRa.Classes.DataModel.WeekItem)instance).EndDate = (global::System.String) Value;
        }

        private object
        get_70_WeekItem_Description(object instance) 
        {
            return ((global::ElbeRa.Classes.DataModel.WeekItem)instance).Description;
        }

        private void
        set_70_WeekItem_Description(object instance, object Value) 
        {
            ((global::ElbeRa.Classes.DataModel.WeekItem)instance).Description = (global::System.String) Value;
        }

        private object
        get_71_WeekItem_Language(object instance) 
        {
            return ((global::ElbeRa.Classes.DataModel.WeekItem)instance).Language;
        }

        private void
        set_71_WeekItem_Language(object instance, object Value) 
        {
            ((global::ElbeRa.Classes.DataModel.WeekItem)instance).Language = (global::System.String) Value;
        }

        private object
        get_72_WeekItem_Sort(object instance) 
        {
            return ((global::ElbeRa.Classes.DataModel.WeekItem)instance).Sort;
        }

        private void
        set_72_WeekItem_Sort(object instance, object Value) 
        {
            ((global::ElbeRa.Classes.DataModel.WeekItem)instance).Sort = (global::System.Int32) Value;
        }

        private object
        get_73_WeekItem_Unit(object instance) 
        {
            return ((global::ElbeRa.Classes.DataModel.WeekItem)instance).Unit;
        }

        private void
        set_73_WeekItem_Unit(object instance, object Value) 
        {
            ((global::ElbeRa.Classes.DataModel.WeekItem)instance).Unit = (global::System.Int32) Value;
        }

        private object
        get_74_WeekItem_ParentCourseId(object instance) 
        {
            return ((global::ElbeRa.Classes.DataModel.WeekItem)instance).ParentCourseId;
        }

        private void
        set_74_WeekItem_ParentCourseId(object instance, object Value) 
        {
            ((global::ElbeRa.Classes.DataModel.WeekItem)instance).ParentCourseId = (global::System.String) Value;
        }

        private object
        get_75_WeekItem_Downloadable(object instance) 
        {
            return ((global::ElbeRa.Classes.DataModel.WeekItem)instance).Downloadable;
        }

        private void
        set_75_WeekItem_Downloadable(object instance, object Value) 
        {
            ((global::ElbeRa.Classes.DataModel.WeekItem)instance).Downloadable = (global::System.Boolean) Value;
        }

        private object
        get_76_WeekItem_IsDownloading(object instance) 
        {
            return ((global::ElbeRa.Classes.DataModel.WeekItem)instance).IsDownloading;
        }

        private void
        set_76_WeekItem_IsDownloading(object instance, object Value) 
        {
            ((global::ElbeRa.Classes.DataModel.WeekItem)instance).IsDownloading = (global::System.Boolean) Value;
        }

        private object
        get_77_WeekItem_DownloadIdle(object instance) 
        {
            return ((global::ElbeRa.Classes.DataModel.WeekItem)instance).DownloadIdle;
        }

        private void
        set_77_WeekItem_DownloadIdle(object instance, object Value) 
        {
            ((global::ElbeRa.Classes.DataModel.WeekItem)instance).DownloadIdle = (global::System.Boolean) Value;
        }

        private object
        get_78_WeekItem_ColorHex(object instance) 
        {
            return ((global::ElbeRa.Classes.DataModel.WeekItem)instance).ColorHex;
        }

        private void
        set_78_WeekItem_ColorHex(object instance, object Value) 
        {
            ((global::ElbeRa.Classes.DataModel.WeekItem)instance).ColorHex = (global::System.String) Value;
        }

        private object
        get_79_WeekItem_WeekNumber(object instance) 
        {
            return ((global::ElbeRa.Classes.DataModel.WeekItem)instance).WeekNumber;
        }

        private void
        set_79_WeekItem_WeekNumber(object instance, object Value) 
        {
            ((global::ElbeRa.Classes.DataModel.WeekItem)instance).WeekNumber = (global::System.String) Value;
        }

        private object
        get_80_WeekItem_WeekFileName(object instance) 
        {
            return ((global::ElbeRa.Classes.DataModel.WeekItem)instance).WeekFileName;
        }

        private void
        set_80_WeekItem_WeekFileName(object instance, object Value) 
        {
            ((global::ElbeRa.Classes.DataModel.WeekItem)instance).WeekFileName = (global::System.String) Value;
        }

        private object
        get_81_WeekItem_WeekFolder(object instance) 
        {
            return ((global::ElbeRa.Classes.DataModel.WeekItem)instance).WeekFolder;
        }

        private void
        set_81_WeekItem_WeekFolder(object instance, object Value) 
        {
            ((global::ElbeRa.Classes.DataModel.WeekItem)instance).WeekFolder = (global::System.String) Value;
        }

        private object
        get_82_WeekItem_OldFolder(object instance) 
        {
            return ((global::ElbeRa.Classes.DataModel.WeekItem)instance).OldFolder;
        }

        private void
        set_82_WeekItem_OldFolder(object instance, object Value) 
        {
            ((global::ElbeRa.Classes.DataModel.WeekItem)instance).OldFolder = (global::System.String) Value;
        }

        private object
        get_83_WeekItem_CurrentVersion(object instance) 
        {
            return ((global::ElbeRa.Classes.DataModel.WeekItem)instance).CurrentVersion;
        }

        private void
        set_83_WeekItem_CurrentVersion(object instance, object Value) 
        {
            ((global::ElbeRa.Classes.DataModel.WeekItem)instance).CurrentVersion = (global::System.String) Value;
        }

        private object
        get_84_WeekItem_InstalledVersion(object instance) 
        {
            return ((global::ElbeRa.Classes.DataModel.WeekItem)instance).InstalledVersion;
        }

        private void
        set_84_WeekItem_InstalledVersion(object instance, object Value) 
        {
            ((global::ElbeRa.Classes.DataModel.WeekItem)instance).InstalledVersion = (global::System.String) Value;
        }

        private object
        get_85_WeekItem_NewVersion(object instance) 
        {
            return ((global::ElbeRa.Classes.DataModel.WeekItem)instance).NewVersion;
        }

        private void
        set_85_WeekItem_NewVersion(object instance, object Value) 
        {
            ((global::ElbeRa.Classes.DataModel.WeekItem)instance).NewVersion = (global::System.String) Value;
        }

        private object
        get_86_WeekItem_CurrentFile(object instance) 
        {
            return ((global::ElbeRa.Classes.DataModel.WeekItem)instance).CurrentFile;
        }

        private void
        set_86_WeekItem_CurrentFile(object instance, object Value) 
        {
            ((global::ElbeRa.Classes.DataModel.WeekItem)instance).CurrentFile = (global::System.String) Value;
        }

        private object
        get_87_WeekItem_InstalledFile(object instance) 
        {
            return ((global::ElbeRa.Classes.DataModel.WeekItem)instance).InstalledFile;
        }

        private void
        set_87_WeekItem_InstalledFile(object instance, object Value) 
        {
            ((global::ElbeRa.Classes.DataModel.WeekItem)instance).InstalledFile = (global::System.String) Value;
        }

        private object
        get_88_WeekItem_CurrentFileSize(object instance) 
        {
            return ((global::ElbeRa.Classes.DataModel.WeekItem)instance).CurrentFileSize;
        }

        private void
        set_88_WeekItem_CurrentFileSize(object instance, object Value) 
        {
            ((global::ElbeRa.Classes.DataModel.WeekItem)instance).CurrentFileSize = (global::System.String) Value;
        }

        private object
        get_89_WeekItem_CurrentFileSizeFloat(object instance) 
        {
            return ((global::ElbeRa.Classes.DataModel.WeekItem)instance).CurrentFileSizeFloat;
        }

        private void
        set_89_WeekItem_CurrentFileSizeFloat(object instance, object Value) 
        {
            ((global::ElbeRa.Classes.DataModel.WeekItem)instance).CurrentFileSizeFloat = (global::System.Single) Value;
        }

        private object
        get_90_WeekItem_HasOptionals(object instance) 
        {
            return ((global::ElbeRa.Classes.DataModel.WeekItem)instance).HasOptionals;
        }

        private void
        set_90_WeekItem_HasOptionals(object instance, object Value) 
        {
            ((global::ElbeRa.Classes.DataModel.WeekItem)instance).HasOptionals = (global::System.Boolean) Value;
        }

        private object
        get_91_WeekItem_AvailableFiles(object instance) 
        {
            return ((global::ElbeRa.Classes.DataModel.WeekItem)instance).AvailableFiles;
        }

        private void
        set_91_WeekItem_AvailableFiles(object instance, object Value) 
        {
            ((global::ElbeRa.Classes.DataModel.WeekItem)instance).AvailableFiles = (global::System.Collections.Generic.List<ElbeRa.Classes.DataModel.WeekFile>) Value;
        }

        private object
        get_92_WeekFile_FileName(object instance) 
        {
            return ((global::ElbeRa.Classes.DataModel.WeekFile)instance).FileName;
        }

        private void
        set_92_WeekFile_FileName(object instance, object Value) 
        {
            ((global::ElbeRa.Classes.DataModel.WeekFile)instance).FileName = (global::System.String) Value;
        }

        private object
        get_93_WeekFile_FileSize(object instance) 
        {
            return ((global::ElbeRa.Classes.DataModel.WeekFile)instance).FileSize;
        }

        private void
        set_93_WeekFile_FileSize(object instance, object Value) 
        {
            ((global::ElbeRa.Classes.DataModel.WeekFile)instance).FileSize = (global::System.Int32) Value;
        }

        private object
        get_94_WeekFile_Version(object instance) 
        {
            return ((global::ElbeRa.Classes.DataModel.WeekFile)instance).Version;
        }

        private void
        set_94_WeekFile_Version(object instance, object Value) 
        {
            ((global::ElbeRa.Classes.DataModel.WeekFile)instance).Version = (global::System.String) Value;
        }

        private object
        get_95_WeekFile_Language(object instance) 
        {
            return ((global::ElbeRa.Classes.DataModel.WeekFile)instance).Language;
        }

        private void
        set_95_WeekFile_Language(object instance, object Value) 
        {
            ((global::ElbeRa.Classes.DataModel.WeekFile)instance).Language = (global::System.String) Value;
        }

        private object
        get_96_WeekItem_UpdateAvailable(object instance) 
        {
            return ((global::ElbeRa.Classes.DataModel.WeekItem)instance).UpdateAvailable;
        }

        private void
        set_96_WeekItem_UpdateAvailable(object instance, object Value) 
        {
            ((global::ElbeRa.Classes.DataModel.WeekItem)instance).UpdateAvailable = (global::System.Boolean) Value;
        }

        private object
        get_97_WeekItem_gvi(object instance) 
        {
            return ((global::ElbeRa.Classes.DataModel.WeekItem)instance).gvi;
        }

        private void
        set_97_WeekItem_gvi(object instance, object Value) 
        {
            ((global::ElbeRa.Classes.DataModel.WeekItem)instance).gvi = (global::Windows.UI.Xaml.Controls.GridViewItem) Value;
        }

        private object
        get_98_WeekItem_WeekDownloadManager(object instance) 
        {
            return ((global::ElbeRa.Classes.DataModel.WeekItem)instance).WeekDownloadManager;
        }

        private void
        set_98_WeekItem_WeekDownloadManager(object instance, object Value) 
        {
            ((global::ElbeRa.Classes.DataModel.WeekItem)instance).WeekDownloadManager = (global::ElbeRa.Classes.Data.DownloadManager) Value;
        }

        private object
        get_99_WeekItem_WeekCourseDataOperations(object instance) 
        {
            return ((global::ElbeRa.Classes.DataModel.WeekItem)instance).WeekCourseDataOperations;
        }

        private void
        set_99_WeekItem_WeekCourseDataOperations(object instance, object Value) 
        {
            ((global::ElbeRa.Classes.DataModel.WeekItem)instance).WeekCourseDataOperations = (global::ElbeRa.Classes.Data.CourseDataOperations) Value;
        }

        private object
        get_100_WeekItem_DownloadSize(object instance) 
        {
            return ((global::ElbeRa.Classes.DataModel.WeekItem)instance).DownloadSize;
        }

        private void
        set_100_WeekItem_DownloadSize(object instance, object Value) 
        {
            ((global::ElbeRa.Classes.DataModel.WeekItem)instance).DownloadSize = (global::System.Double) Value;
        }

        private object
        get_101_WeekItem_DownloadProgress(object instance) 
        {
            return ((global::ElbeRa.Classes.DataModel.WeekItem)instance).DownloadProgress;
        }

        private void
        set_101_WeekItem_DownloadProgress(object instance, object Value) 
        {
            ((global::ElbeRa.Classes.DataModel.WeekItem)instance).DownloadProgress = (global::System.Single) Value;
        }

        private object
        get_102_WeekItem_UnzipProgress(object instance) 
        {
            return ((global::ElbeRa.Classes.DataModel.WeekItem)instance).UnzipProgress;
        }

        private void
        set_102_WeekItem_UnzipProgress(object instance, object Value) 
        {
            ((global::ElbeRa.Classes.DataModel.WeekItem)instance).UnzipProgress = (global::System.Single) Value;
        }

        private object
        get_103_WeekItem_Downloaded(object instance) 
        {
            return ((global::ElbeRa.Classes.DataModel.WeekItem)instance).Downloaded;
        }

        private void
        set_103_WeekItem_Downloaded(object instance, object Value) 
        {
            ((global::ElbeRa.Classes.DataModel.WeekItem)instance).Downloaded = (global::System.Boolean) Value;
        }

        private object
        get_104_WeekItem_ThisItemState(object instance) 
        {
            return ((global::ElbeRa.Classes.DataModel.WeekItem)instance).ThisItemState;
        }

        private void
        set_104_WeekItem_ThisItemState(object instance, object Value) 
        {
            ((global::ElbeRa.Classes.DataModel.WeekItem)instance).ThisItemState = (global::ElbeRa.Classes.DataModel.ItemState) Value;
        }

        private object
        get_105_WeekItem_Selected(object instance) 
        {
            return ((global::ElbeRa.Classes.DataModel.WeekItem)instance).Selected;
        }

        private void
        set_105_WeekItem_Selected(object instance, object Value) 
        {
            ((global::ElbeRa.Classes.DataModel.WeekItem)instance).Selected = (global::System.Boolean) Value;
        }

        private object
        get_106_CourseItem_WeekIds(object instance) 
        {
            return ((global::ElbeRa.Classes.DataModel.CourseItem)instance).WeekIds;
        }

        private void
        set_106_CourseItem_WeekIds(object instance, object Value) 
        {
            ((global::ElbeRa.Classes.DataModel.CourseItem)instance).WeekIds = (global::System.Collections.Generic.List<global::System.String>) Value;
        }

        private object
        get_107_ConnectionStatusPage_NavigationHelper(object instance) 
        {
            return ((global::ElbeRa.ConnectionStatusPage)instance).NavigationHelper;
        }

        private object
        get_108_CourseDetailPage_NavigationHelper(object instance) 
        {
            return ((global::ElbeRa.CourseDetailPage)instance).NavigationHelper;
        }

        private object
        get_109_WebView2_Source(object instance) 
        {
            return ((global::Microsoft.UI.Xaml.Controls.WebView2)instance).Source;
        }

        private void
        set_109_WebView2_Source(object instance, object Value) 
        {
            ((global::Microsoft.UI.Xaml.Controls.WebView2)instance).Source = (global::System.Uri) Value;
        }

        private object
        get_110_WebView2_CanGoForward(object instance) 
        {
            return ((global::Microsoft.UI.Xaml.Controls.WebView2)instance).CanGoForward;
        }

        private void
        set_110_WebView2_CanGoForward(object instance, object Value) 
        {
            ((global::Microsoft.UI.Xaml.Controls.WebView2)instance).CanGoForward = (global::System.Boolean) Value;
        }

        private object
        get_111_WebView2_CanGoBack(object instance) 
        {
            return ((global::Microsoft.UI.Xaml.Controls.WebView2)instance).CanGoBack;
        }

        private void
        set_111_WebView2_CanGoBack(object instance, object Value) 
        {
            ((global::Microsoft.UI.Xaml.Controls.WebView2)instance).CanGoBack = (global::System.Boolean) Value;
        }

        private object
        get_112_WebView2_CoreWebView2(object instance) 
        {
            return ((global::Microsoft.UI.Xaml.Controls.WebView2)instance).CoreWebView2;
        }

        private object
        get_113_CourseDetailPage2_NavigationHelper(object instance) 
        {
            return ((global::ElbeRa.CourseDetailPage2)instance).NavigationHelper;
        }

        private object
        get_114_DataTransferPage_NavigationHelper(object instance) 
        {
            return ((global::ElbeRa.DataTransferPage)instance).NavigationHelper;
        }

        private object
        get_115_DataTransferPage_SingleUnitProgress(object instance) 
        {
            return ((global::ElbeRa.DataTransferPage)instance).SingleUnitProgress;
        }

        private void
        set_115_DataTransferPage_SingleUnitProgress(object instance, object Value) 
        {
            ((global::ElbeRa.DataTransferPage)instance).SingleUnitProgress = (global::System.Single) Value;
        }

        private object
        get_116_DataTransferPage_UnitsProgress(object instance) 
        {
            return ((global::ElbeRa.DataTransferPage)instance).UnitsProgress;
        }

        private void
        set_116_DataTransferPage_UnitsProgress(object instance, object Value) 
        {
            ((global::ElbeRa.DataTransferPage)instance).UnitsProgress = (global::System.Single) Value;
        }

        private object
        get_117_DataTransferPage_UnitsProcessed(object instance) 
        {
            return ((global::ElbeRa.DataTransferPage)instance).UnitsProcessed;
        }

        private void
        set_117_DataTransferPage_UnitsProcessed(object instance, object Value) 
        {
            ((global::ElbeRa.DataTransferPage)instance).UnitsProcessed = (global::System.Int32) Value;
        }

        private object
        get_118_AdaptiveUnitTaskView_StudentUnit(object instance) 
        {
            return ((global::ElbeRa.UserControls.AdaptiveUnitTaskView)instance).StudentUnit;
        }

        private void
        set_118_AdaptiveUnitTaskView_StudentUnit(object instance, object Value) 
        {
            ((global::ElbeRa.UserControls.AdaptiveUnitTaskView)instance).StudentUnit = (global::ElbeRa.Classes.DataModel.StudentUnitItem) Value;
        }

    }
}
