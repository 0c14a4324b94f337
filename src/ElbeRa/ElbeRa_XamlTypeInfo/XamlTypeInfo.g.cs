#pragma warning disable 1591

namespace ElbeRa.ElbeRa_XamlTypeInfo
{
    partial class XamlTypeInfoProvider
    {
        private global::Windows.UI.Xaml.Markup.IXamlMember CreateXamlMember(string longMemberName) 
        {
            global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember member = null;
            global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType utype;
            switch (longMemberName)
            {
                case "Microsoft.UI.Xaml.Controls.XamlControlsResources.ControlsResourcesVersion":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.XamlControlsResources");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "ControlsResourcesVersion", "Microsoft.UI.Xaml.Controls.ControlsResourcesVersion");
                    member.SetIsDependencyProperty();
                    member.Getter = get_0_XamlControlsResources_ControlsResourcesVersion;
                    member.Setter = set_0_XamlControlsResources_ControlsResourcesVersion;
                    break;
                case "Microsoft.Toolkit.Uwp.UI.Converters.BoolToObjectConverter.TrueValue":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.Toolkit.Uwp.UI.Converters.BoolToObjectConverter");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "TrueValue", "Object");
                    member.SetIsDependencyProperty();
                    member.Getter = get_1_BoolToObjectConverter_TrueValue;
                    member.Setter = set_1_BoolToObjectConverter_TrueValue;
                    break;
                case "Microsoft.Toolkit.Uwp.UI.Converters.BoolToObjectConverter.FalseValue":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.Toolkit.Uwp.UI.Converters.BoolToObjectConverter");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "FalseValue", "Object");
                    member.SetIsDependencyProperty();
                    member.Getter = get_2_BoolToObjectConverter_FalseValue;
                    member.Setter = set_2_BoolToObjectConverter_FalseValue;
                    break;
                case "ElbeRa.CleanupPage.NavigationHelper":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.CleanupPage");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "NavigationHelper", "fenviLor.Common.NavigationHelper");
                    member.Getter = get_3_CleanupPage_NavigationHelper;
                    member.SetIsReadOnly();
                    break;
                case "ElbeRa.CleanupPage.Courses":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.CleanupPage");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Courses", "System.Collections.ObjectModel.ObservableCollection`1<ElbeRa.Classes.DataModel.CourseItem>");
                    member.Getter = get_4_CleanupPage_Courses;
                    member.Setter = set_4_CleanupPage_Courses;
                    break;
                case "ElbeRa.Classes.DataModel.CourseItem.guid":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.CourseItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "guid", "Guid");
                    member.Getter = get_5_CourseItem_guid;
                    member.Setter = set_5_CourseItem_guid;
                    break;
                case "ElbeRa.Classes.DataModel.CourseItem.id":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.CourseItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "id", "String");
                    member.Getter = get_6_CourseItem_id;
                    member.Setter = set_6_CourseItem_id;
                    break;
                case "ElbeRa.Classes.DataModel.CourseItem.Sort":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.CourseItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Sort", "Int32");
                    member.Getter = get_7_CourseItem_Sort;
                    member.Setter = set_7_CourseItem_Sort;
                    break;
                case "ElbeRa.Classes.DataModel.CourseItem.AccreditingInstitute":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.CourseItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "AccreditingInstitute", "String");
                    member.Getter = get_8_CourseItem_AccreditingInstitute;
                    member.Setter = set_8_CourseItem_AccreditingInstitute;
                    break;
                case "ElbeRa.Classes.DataModel.CourseItem.Title":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.CourseItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Title", "String");
                    member.Getter = get_9_CourseItem_Title;
                    member.Setter = set_9_CourseItem_Title;
                    break;
                case "ElbeRa.Classes.DataModel.CourseItem.ExtrasTitle":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.CourseItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "ExtrasTitle", "String");
                    member.Getter = get_10_CourseItem_ExtrasTitle;
                    member.Setter = set_10_CourseItem_ExtrasTitle;
                    break;
                case "ElbeRa.Classes.DataModel.CourseItem.CourseType":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.CourseItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "CourseType", "String");
                    member.Getter = get_11_CourseItem_CourseType;
                    member.Setter = set_11_CourseItem_CourseType;
                    break;
                case "ElbeRa.Classes.DataModel.CourseItem.Color":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.CourseItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Color", "String");
                    member.Getter = get_12_CourseItem_Color;
                    member.Setter = set_12_CourseItem_Color;
                    break;
                case "ElbeRa.Classes.DataModel.CourseItem.ColorHex":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.CourseItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "ColorHex", "String");
                    member.Getter = get_13_CourseItem_ColorHex;
                    member.Setter = set_13_CourseItem_ColorHex;
                    break;
                case "ElbeRa.Classes.DataModel.CourseItem.Subtitle":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.CourseItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Subtitle", "String");
                    member.Getter = get_14_CourseItem_Subtitle;
                    member.Setter = set_14_CourseItem_Subtitle;
                    break;
                case "ElbeRa.Classes.DataModel.CourseItem.Code":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.CourseItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Code", "String");
                    member.Getter = get_15_CourseItem_Code;
                    member.Setter = set_15_CourseItem_Code;
                    break;
                case "ElbeRa.Classes.DataModel.CourseItem.Users":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.CourseItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Users", "System.Collections.Generic.List`1<String>");
                    member.Getter = get_16_CourseItem_Users;
                    member.Setter = set_16_CourseItem_Users;
                    break;
                case "ElbeRa.Classes.DataModel.CourseItem.StartDate":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.CourseItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "StartDate", "String");
                    member.Getter = get_17_CourseItem_StartDate;
                    member.Setter = set_17_CourseItem_StartDate;
                    break;
                case "ElbeRa.Classes.DataModel.CourseItem.EndDate":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.CourseItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "EndDate", "String");
                    member.Getter = get_18_CourseItem_EndDate;
                    member.Setter = set_18_CourseItem_EndDate;
                    break;
                case "ElbeRa.Classes.DataModel.CourseItem.Role":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.CourseItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Role", "String");
                    member.Getter = get_19_CourseItem_Role;
                    member.Setter = set_19_CourseItem_Role;
                    break;
                case "ElbeRa.Classes.DataModel.CourseItem.Classroom":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.CourseItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Classroom", "String");
                    member.Getter = get_20_CourseItem_Classroom;
                    member.Setter = set_20_CourseItem_Classroom;
                    break;
                case "ElbeRa.Classes.DataModel.CourseItem.Concentration":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.CourseItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Concentration", "String");
                    member.Getter = get_21_CourseItem_Concentration;
                    member.Setter = set_21_CourseItem_Concentration;
                    break;
                case "ElbeRa.Classes.DataModel.CourseItem.Archive":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.CourseItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Archive", "Boolean");
                    member.Getter = get_22_CourseItem_Archive;
                    member.Setter = set_22_CourseItem_Archive;
                    break;
                case "ElbeRa.Classes.DataModel.CourseItem.Extra":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.CourseItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Extra", "Boolean");
                    member.Getter = get_23_CourseItem_Extra;
                    member.Setter = set_23_CourseItem_Extra;
                    break;
                case "ElbeRa.Classes.DataModel.CourseItem.ExtraTitle":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.CourseItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "ExtraTitle", "Boolean");
                    member.Getter = get_24_CourseItem_ExtraTitle;
                    member.Setter = set_24_CourseItem_ExtraTitle;
                    break;
                case "ElbeRa.Classes.DataModel.CourseItem.ExtraSubTitle":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.CourseItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "ExtraSubTitle", "Boolean");
                    member.Getter = get_25_CourseItem_ExtraSubTitle;
                    member.Setter = set_25_CourseItem_ExtraSubTitle;
                    break;
                case "ElbeRa.Classes.DataModel.CourseItem.Runs":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.CourseItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Runs", "System.Collections.Generic.List`1<ElbeRa.Classes.DataModel.RunItem>");
                    member.Getter = get_26_CourseItem_Runs;
                    member.Setter = set_26_CourseItem_Runs;
                    break;
                case "ElbeRa.Classes.DataModel.RunItem.Id":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.RunItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Id", "String");
                    member.Getter = get_27_RunItem_Id;
                    member.Setter = set_27_RunItem_Id;
                    break;
                case "ElbeRa.Classes.DataModel.RunItem.Code":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.RunItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Code", "String");
                    member.Getter = get_28_RunItem_Code;
                    member.Setter = set_28_RunItem_Code;
                    break;
                case "ElbeRa.Classes.DataModel.RunItem.StartDate":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.RunItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "StartDate", "String");
                    member.Getter = get_29_RunItem_StartDate;
                    member.Setter = set_29_RunItem_StartDate;
                    break;
                case "ElbeRa.Classes.DataModel.RunItem.EndDate":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.RunItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "EndDate", "String");
                    member.Getter = get_30_RunItem_EndDate;
                    member.Setter = set_30_RunItem_EndDate;
                    break;
                case "ElbeRa.Classes.DataModel.RunItem.ClassRooms":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.RunItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "ClassRooms", "System.Collections.Generic.List`1<ElbeRa.Classes.DataModel.ClassRoomItem>");
                    member.Getter = get_31_RunItem_ClassRooms;
                    member.Setter = set_31_RunItem_ClassRooms;
                    break;
                case "ElbeRa.Classes.DataModel.ClassRoomItem.Id":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.ClassRoomItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Id", "String");
                    member.Getter = get_32_ClassRoomItem_Id;
                    member.Setter = set_32_ClassRoomItem_Id;
                    break;
                case "ElbeRa.Classes.DataModel.ClassRoomItem.Title":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.ClassRoomItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Title", "String");
                    member.Getter = get_33_ClassRoomItem_Title;
                    member.Setter = set_33_ClassRoomItem_Title;
                    break;
                case "ElbeRa.Classes.DataModel.ClassRoomItem.CurrentUnitTitle":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.ClassRoomItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "CurrentUnitTitle", "String");
                    member.Getter = get_34_ClassRoomItem_CurrentUnitTitle;
                    member.Setter = set_34_ClassRoomItem_CurrentUnitTitle;
                    break;
                case "ElbeRa.Classes.DataModel.ClassRoomItem.CurrentUnitDate":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.ClassRoomItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "CurrentUnitDate", "String");
                    member.Getter = get_35_ClassRoomItem_CurrentUnitDate;
                    member.Setter = set_35_ClassRoomItem_CurrentUnitDate;
                    break;
                case "ElbeRa.Classes.DataModel.ClassRoomItem.LastSynchedTitle":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.ClassRoomItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "LastSynchedTitle", "String");
                    member.Getter = get_36_ClassRoomItem_LastSynchedTitle;
                    member.Setter = set_36_ClassRoomItem_LastSynchedTitle;
                    break;
                case "ElbeRa.Classes.DataModel.ClassRoomItem.LastSynchedDate":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.ClassRoomItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "LastSynchedDate", "String");
                    member.Getter = get_37_ClassRoomItem_LastSynchedDate;
                    member.Setter = set_37_ClassRoomItem_LastSynchedDate;
                    break;
                case "ElbeRa.Classes.DataModel.ClassRoomItem.Students":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.ClassRoomItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Students", "System.Collections.Generic.List`1<ElbeRa.Classes.DataModel.StudentItem>");
                    member.Getter = get_38_ClassRoomItem_Students;
                    member.Setter = set_38_ClassRoomItem_Students;
                    break;
                case "ElbeRa.Classes.DataModel.StudentItem.RenviniaId":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.StudentItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "RenviniaId", "String");
                    member.Getter = get_39_StudentItem_RenviniaId;
                    member.Setter = set_39_StudentItem_RenviniaId;
                    break;
                case "ElbeRa.Classes.DataModel.StudentItem.DisplayName":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.StudentItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "DisplayName", "String");
                    member.Getter = get_40_StudentItem_DisplayName;
                    member.Setter = set_40_StudentItem_DisplayName;
                    break;
                case "ElbeRa.Classes.DataModel.StudentItem.Name":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.StudentItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Name", "String");
                    member.Getter = get_41_StudentItem_Name;
                    member.Setter = set_41_StudentItem_Name;
                    break;
                case "ElbeRa.Classes.DataModel.StudentItem.ProfileImage":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.StudentItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "ProfileImage", "String");
                    member.Getter = get_42_StudentItem_ProfileImage;
                    member.Setter = set_42_StudentItem_ProfileImage;
                    break;
                case "ElbeRa.Classes.DataModel.StudentItem.LocalProfileImage":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.StudentItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "LocalProfileImage", "String");
                    member.Getter = get_43_StudentItem_LocalProfileImage;
                    member.Setter = set_43_StudentItem_LocalProfileImage;
                    break;
                case "ElbeRa.Classes.DataModel.StudentItem.LastLogin":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.StudentItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "LastLogin", "String");
                    member.Getter = get_44_StudentItem_LastLogin;
                    member.Setter = set_44_StudentItem_LastLogin;
                    break;
                case "ElbeRa.Classes.DataModel.StudentItem.TotalPoints":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.StudentItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "TotalPoints", "String");
                    member.Getter = get_45_StudentItem_TotalPoints;
                    member.Setter = set_45_StudentItem_TotalPoints;
                    break;
                case "ElbeRa.Classes.DataModel.StudentItem.Email":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.StudentItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Email", "String");
                    member.Getter = get_46_StudentItem_Email;
                    member.Setter = set_46_StudentItem_Email;
                    break;
                case "ElbeRa.Classes.DataModel.StudentItem.CurrentUnit":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.StudentItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "CurrentUnit", "ElbeRa.Classes.DataModel.StudentCurrentUnit");
                    member.Getter = get_47_StudentItem_CurrentUnit;
                    member.Setter = set_47_StudentItem_CurrentUnit;
                    break;
                case "ElbeRa.Classes.DataModel.StudentItem.Units":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.StudentItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Units", "System.Collections.Generic.List`1<ElbeRa.Classes.DataModel.StudentUnitItem>");
                    member.Getter = get_48_StudentItem_Units;
                    member.Setter = set_48_StudentItem_Units;
                    break;
                case "ElbeRa.Classes.DataModel.StudentUnitItem.Id":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.StudentUnitItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Id", "String");
                    member.Getter = get_49_StudentUnitItem_Id;
                    member.Setter = set_49_StudentUnitItem_Id;
                    break;
                case "ElbeRa.Classes.DataModel.StudentUnitItem.Progress":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.StudentUnitItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Progress", "String");
                    member.Getter = get_50_StudentUnitItem_Progress;
                    member.Setter = set_50_StudentUnitItem_Progress;
                    break;
                case "ElbeRa.Classes.DataModel.StudentUnitItem.Title":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.StudentUnitItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Title", "String");
                    member.Getter = get_51_StudentUnitItem_Title;
                    member.Setter = set_51_StudentUnitItem_Title;
                    break;
                case "ElbeRa.Classes.DataModel.StudentUnitItem.Tasks":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.StudentUnitItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Tasks", "System.Collections.Generic.List`1<ElbeRa.Classes.DataModel.StudentTaskItem>");
                    member.Getter = get_52_StudentUnitItem_Tasks;
                    member.Setter = set_52_StudentUnitItem_Tasks;
                    break;
                case "ElbeRa.Classes.DataModel.StudentTaskItem.Id":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.StudentTaskItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Id", "String");
                    member.Getter = get_53_StudentTaskItem_Id;
                    member.Setter = set_53_StudentTaskItem_Id;
                    break;
                case "ElbeRa.Classes.DataModel.StudentTaskItem.StatusColor":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.StudentTaskItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "StatusColor", "String");
                    member.Getter = get_54_StudentTaskItem_StatusColor;
                    member.Setter = set_54_StudentTaskItem_StatusColor;
                    break;
                case "ElbeRa.Classes.DataModel.StudentTaskItem.Outlined":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.StudentTaskItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Outlined", "String");
                    member.Getter = get_55_StudentTaskItem_Outlined;
                    member.Setter = set_55_StudentTaskItem_Outlined;
                    break;
                case "ElbeRa.Classes.DataModel.StudentTaskItem.Type":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.StudentTaskItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Type", "String");
                    member.Getter = get_56_StudentTaskItem_Type;
                    member.Setter = set_56_StudentTaskItem_Type;
                    break;
                case "ElbeRa.Classes.DataModel.StudentItem.HasUnits":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.StudentItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "HasUnits", "Boolean");
                    member.Getter = get_57_StudentItem_HasUnits;
                    member.Setter = set_57_StudentItem_HasUnits;
                    break;
                case "ElbeRa.Classes.DataModel.StudentItem.FacilitatorEmails":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.StudentItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "FacilitatorEmails", "System.Collections.Generic.List`1<String>");
                    member.Getter = get_58_StudentItem_FacilitatorEmails;
                    member.Setter = set_58_StudentItem_FacilitatorEmails;
                    break;
                case "ElbeRa.Classes.DataModel.CourseItem.Selected":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.CourseItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Selected", "Boolean");
                    member.Getter = get_59_CourseItem_Selected;
                    member.Setter = set_59_CourseItem_Selected;
                    break;
                case "ElbeRa.Classes.DataModel.CourseItem.Weeks":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.CourseItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Weeks", "System.Collections.ObjectModel.ObservableCollection`1<ElbeRa.Classes.DataModel.WeekItem>");
                    member.Getter = get_60_CourseItem_Weeks;
                    member.Setter = set_60_CourseItem_Weeks;
                    break;
                case "ElbeRa.Classes.DataModel.WeekItem.guid":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.WeekItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "guid", "Guid");
                    member.Getter = get_61_WeekItem_guid;
                    member.Setter = set_61_WeekItem_guid;
                    break;
                case "ElbeRa.Classes.DataModel.WeekItem.UnitProgress":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.WeekItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "UnitProgress", "Double");
                    member.Getter = get_62_WeekItem_UnitProgress;
                    member.Setter = set_62_WeekItem_UnitProgress;
                    break;
                case "ElbeRa.Classes.DataModel.WeekItem.Id":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.WeekItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Id", "String");
                    member.Getter = get_63_WeekItem_Id;
                    member.Setter = set_63_WeekItem_Id;
                    break;
                case "ElbeRa.Classes.DataModel.WeekItem.Title":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.WeekItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Title", "String");
                    member.Getter = get_64_WeekItem_Title;
                    member.Setter = set_64_WeekItem_Title;
                    break;
                case "ElbeRa.Classes.DataModel.WeekItem.ShortTitle":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.WeekItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "ShortTitle", "String");
                    member.Getter = get_65_WeekItem_ShortTitle;
                    member.Setter = set_65_WeekItem_ShortTitle;
                    break;
                case "ElbeRa.Classes.DataModel.WeekItem.ParentCourseTitle":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.WeekItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "ParentCourseTitle", "String");
                    member.Getter = get_66_WeekItem_ParentCourseTitle;
                    member.Setter = set_66_WeekItem_ParentCourseTitle;
                    break;
                case "ElbeRa.Classes.DataModel.WeekItem.Code":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.WeekItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Code", "String");
                    member.Getter = get_67_WeekItem_Code;
                    member.Setter = set_67_WeekItem_Code;
                    break;
                case "ElbeRa.Classes.DataModel.WeekItem.StartDate":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.WeekItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "StartDate", "String");
                    member.Getter = get_68_WeekItem_StartDate;
                    member.Setter = set_68_WeekItem_StartDate;
                    break;
                case "ElbeRa.Classes.DataModel.WeekItem.EndDate":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.WeekItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "EndDate", "String");
                    member.Getter = get_69_WeekItem_EndDate;
                    member.Setter = set_69_WeekItem_EndDate;
                    break;
                case "ElbeRa.Classes.DataModel.WeekItem.Description":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.WeekItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Description", "String");
                    member.Getter = get_70_WeekItem_Description;
                    member.Setter = set_70_WeekItem_Description;
                    break;
                case "ElbeRa.Classes.DataModel.WeekItem.Language":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.WeekItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Language", "String");
                    member.Getter = get_71_WeekItem_Language;
                    member.Setter = set_71_WeekItem_Language;
                    break;
                case "ElbeRa.Classes.DataModel.WeekItem.Sort":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.WeekItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Sort", "Int32");
                    member.Getter = get_72_WeekItem_Sort;
                    member.Setter = set_72_WeekItem_Sort;
                    break;
                case "ElbeRa.Classes.DataModel.WeekItem.Unit":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.WeekItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Unit", "Int32");
                    member.Getter = get_73_WeekItem_Unit;
                    member.Setter = set_73_WeekItem_Unit;
                    break;
                case "ElbeRa.Classes.DataModel.WeekItem.ParentCourseId":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.WeekItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "ParentCourseId", "String");
                    member.Getter = get_74_WeekItem_ParentCourseId;
                    member.Setter = set_74_WeekItem_ParentCourseId;
                    break;
                case "ElbeRa.Classes.DataModel.WeekItem.Downloadable":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.WeekItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Downloadable", "Boolean");
                    member.Getter = get_75_WeekItem_Downloadable;
                    member.Setter = set_75_WeekItem_Downloadable;
                    break;
                case "ElbeRa.Classes.DataModel.WeekItem.IsDownloading":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.WeekItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "IsDownloading", "Boolean");
                    member.Getter = get_76_WeekItem_IsDownloading;
                    member.Setter = set_76_WeekItem_IsDownloading;
                    break;
                case "ElbeRa.Classes.DataModel.WeekItem.DownloadIdle":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.WeekItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "DownloadIdle", "Boolean");
                    member.Getter = get_77_WeekItem_DownloadIdle;
                    member.Setter = set_77_WeekItem_DownloadIdle;
                    break;
                case "ElbeRa.Classes.DataModel.WeekItem.ColorHex":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.WeekItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "ColorHex", "String");
                    member.Getter = get_78_WeekItem_ColorHex;
                    member.Setter = set_78_WeekItem_ColorHex;
                    break;
                case "ElbeRa.Classes.DataModel.WeekItem.WeekNumber":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.WeekItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "WeekNumber", "String");
                    member.Getter = get_79_WeekItem_WeekNumber;
                    member.Setter = set_79_WeekItem_WeekNumber;
                    break;
                case "ElbeRa.Classes.DataModel.WeekItem.WeekFileName":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.WeekItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "WeekFileName", "String");
                    member.Getter = get_80_WeekItem_WeekFileName;
                    member.Setter = set_80_WeekItem_WeekFileName;
                    break;
                case "ElbeRa.Classes.DataModel.WeekItem.WeekFolder":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.WeekItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "WeekFolder", "String");
                    member.Getter = get_81_WeekItem_WeekFolder;
                    member.Setter = set_81_WeekItem_WeekFolder;
                    break;
                case "ElbeRa.Classes.DataModel.WeekItem.OldFolder":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.WeekItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "OldFolder", "String");
                    member.Getter = get_82_WeekItem_OldFolder;
                    member.Setter = set_82_WeekItem_OldFolder;
                    break;
                case "ElbeRa.Classes.DataModel.WeekItem.CurrentVersion":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.WeekItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "CurrentVersion", "String");
                    member.Getter = get_83_WeekItem_CurrentVersion;
                    member.Setter = set_83_WeekItem_CurrentVersion;
                    break;
                case "ElbeRa.Classes.DataModel.WeekItem.InstalledVersion":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.WeekItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "InstalledVersion", "String");
                    member.Getter = get_84_WeekItem_InstalledVersion;
                    member.Setter = set_84_WeekItem_InstalledVersion;
                    break;
                case "ElbeRa.Classes.DataModel.WeekItem.NewVersion":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.WeekItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "NewVersion", "String");
                    member.Getter = get_85_WeekItem_NewVersion;
                    member.Setter = set_85_WeekItem_NewVersion;
                    break;
                case "ElbeRa.Classes.DataModel.WeekItem.CurrentFile":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.WeekItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "CurrentFile", "String");
                    member.Getter = get_86_WeekItem_CurrentFile;
                    member.Setter = set_86_WeekItem_CurrentFile;
                    break;
                case "ElbeRa.Classes.DataModel.WeekItem.InstalledFile":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.WeekItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "InstalledFile", "String");
                    member.Getter = get_87_WeekItem_InstalledFile;
                    member.Setter = set_87_WeekItem_InstalledFile;
                    break;
                case "ElbeRa.Classes.DataModel.WeekItem.CurrentFileSize":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.WeekItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "CurrentFileSize", "String");
                    member.Getter = get_88_WeekItem_CurrentFileSize;
                    member.Setter = set_88_WeekItem_CurrentFileSize;
                    break;
                case "ElbeRa.Classes.DataModel.WeekItem.CurrentFileSizeFloat":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.WeekItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "CurrentFileSizeFloat", "Single");
                    member.Getter = get_89_WeekItem_CurrentFileSizeFloat;
                    member.Setter = set_89_WeekItem_CurrentFileSizeFloat;
                    break;
                case "ElbeRa.Classes.DataModel.WeekItem.HasOptionals":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.WeekItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "HasOptionals", "Boolean");
                    member.Getter = get_90_WeekItem_HasOptionals;
                    member.Setter = set_90_WeekItem_HasOptionals;
                    break;
                case "ElbeRa.Classes.DataModel.WeekItem.AvailableFiles":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.WeekItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "AvailableFiles", "System.Collections.Generic.List`1<ElbeRa.Classes.DataModel.WeekFile>");
                    member.Getter = get_91_WeekItem_AvailableFiles;
                    member.Setter = set_91_WeekItem_AvailableFiles;
                    break;
                case "ElbeRa.Classes.DataModel.WeekFile.FileName":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.WeekFile");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "FileName", "String");
                    member.Getter = get_92_WeekFile_FileName;
                    member.Setter = set_92_WeekFile_FileName;
                    break;
                case "ElbeRa.Classes.DataModel.WeekFile.FileSize":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.WeekFile");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "FileSize", "Int32");
                    member.Getter = get_93_WeekFile_FileSize;
                    member.Setter = set_93_WeekFile_FileSize;
                    break;
                case "ElbeRa.Classes.DataModel.WeekFile.Version":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.WeekFile");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Version", "String");
                    member.Getter = get_94_WeekFile_Version;
                    member.Setter = set_94_WeekFile_Version;
                    break;
                case "ElbeRa.Classes.DataModel.WeekFile.Language":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.WeekFile");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Language", "String");
                    member.Getter = get_95_WeekFile_Language;
                    member.Setter = set_95_WeekFile_Language;
                    break;
                case "ElbeRa.Classes.DataModel.WeekItem.UpdateAvailable":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.WeekItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "UpdateAvailable", "Boolean");
                    member.Getter = get_96_WeekItem_UpdateAvailable;
                    member.Setter = set_96_WeekItem_UpdateAvailable;
                    break;
                case "ElbeRa.Classes.DataModel.WeekItem.gvi":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.WeekItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "gvi", "Windows.UI.Xaml.Controls.GridViewItem");
                    member.Getter = get_97_WeekItem_gvi;
                    member.Setter = set_97_WeekItem_gvi;
                    break;
                case "ElbeRa.Classes.DataModel.WeekItem.WeekDownloadManager":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.WeekItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "WeekDownloadManager", "ElbeRa.Classes.Data.DownloadManager");
                    member.Getter = get_98_WeekItem_WeekDownloadManager;
                    member.Setter = set_98_WeekItem_WeekDownloadManager;
                    break;
                case "ElbeRa.Classes.DataModel.WeekItem.WeekCourseDataOperations":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.WeekItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "WeekCourseDataOperations", "ElbeRa.Classes.Data.CourseDataOperations");
                    member.Getter = get_99_WeekItem_WeekCourseDataOperations;
                    member.Setter = set_99_WeekItem_WeekCourseDataOperations;
                    break;
                case "ElbeRa.Classes.DataModel.WeekItem.DownloadSize":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.WeekItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "DownloadSize", "Double");
                    member.Getter = get_100_WeekItem_DownloadSize;
                    member.Setter = set_100_WeekItem_DownloadSize;
                    break;
                case "ElbeRa.Classes.DataModel.WeekItem.DownloadProgress":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.WeekItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "DownloadProgress", "Single");
                    member.Getter = get_101_WeekItem_DownloadProgress;
                    member.Setter = set_101_WeekItem_DownloadProgress;
                    break;
                case "ElbeRa.Classes.DataModel.WeekItem.UnzipProgress":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.WeekItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "UnzipProgress", "Single");
                    member.Getter = get_102_WeekItem_UnzipProgress;
                    member.Setter = set_102_WeekItem_UnzipProgress;
                    break;
                case "ElbeRa.Classes.DataModel.WeekItem.Downloaded":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.WeekItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Downloaded", "Boolean");
                    member.Getter = get_103_WeekItem_Downloaded;
                    member.Setter = set_103_WeekItem_Downloaded;
                    break;
                case "ElbeRa.Classes.DataModel.WeekItem.ThisItemState":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.WeekItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "ThisItemState", "ElbeRa.Classes.DataModel.ItemState");
                    member.Getter = get_104_WeekItem_ThisItemState;
                    member.Setter = set_104_WeekItem_ThisItemState;
                    break;
                case "ElbeRa.Classes.DataModel.WeekItem.Selected":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.WeekItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Selected", "Boolean");
                    member.Getter = get_105_WeekItem_Selected;
                    member.Setter = set_105_WeekItem_Selected;
                    break;
                case "ElbeRa.Classes.DataModel.CourseItem.WeekIds":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.CourseItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "WeekIds", "System.Collections.Generic.List`1<String>");
                    member.Getter = get_106_CourseItem_WeekIds;
                    member.Setter = set_106_CourseItem_WeekIds;
                    break;
                case "ElbeRa.ConnectionStatusPage.NavigationHelper":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.ConnectionStatusPage");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "NavigationHelper", "fenviLor.Common.NavigationHelper");
                    member.Getter = get_107_ConnectionStatusPage_NavigationHelper;
                    member.SetIsReadOnly();
                    break;
                case "ElbeRa.CourseDetailPage.NavigationHelper":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.CourseDetailPage");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "NavigationHelper", "fenviLor.Common.NavigationHelper");
                    member.Getter = get_108_CourseDetailPage_NavigationHelper;
                    member.SetIsReadOnly();
                    break;
                case "Microsoft.UI.Xaml.Controls.WebView2.Source":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.WebView2");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Source", "System.Uri");
                    member.SetIsDependencyProperty();
                    member.Getter = get_109_WebView2_Source;
                    member.Setter = set_109_WebView2_Source;
                    break;
                case "Microsoft.UI.Xaml.Controls.WebView2.CanGoForward":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.WebView2");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "CanGoForward", "Boolean");
                    member.SetIsDependencyProperty();
                    member.Getter = get_110_WebView2_CanGoForward;
                    member.Setter = set_110_WebView2_CanGoForward;
                    break;
                case "Microsoft.UI.Xaml.Controls.WebView2.CanGoBack":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.WebView2");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "CanGoBack", "Boolean");
                    member.SetIsDependencyProperty();
                    member.Getter = get_111_WebView2_CanGoBack;
                    member.Setter = set_111_WebView2_CanGoBack;
                    break;
                case "Microsoft.UI.Xaml.Controls.WebView2.CoreWebView2":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.WebView2");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "CoreWebView2", "Microsoft.Web.WebView2.Core.CoreWebView2");
                    member.Getter = get_112_WebView2_CoreWebView2;
                    member.SetIsReadOnly();
                    break;
                case "ElbeRa.CourseDetailPage2.NavigationHelper":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.CourseDetailPage2");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "NavigationHelper", "fenviLor.Common.NavigationHelper");
                    member.Getter = get_113_CourseDetailPage2_NavigationHelper;
                    member.SetIsReadOnly();
                    break;
                case "ElbeRa.DataTransferPage.NavigationHelper":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.DataTransferPage");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "NavigationHelper", "fenviLor.Common.NavigationHelper");
                    member.Getter = get_114_DataTransferPage_NavigationHelper;
                    member.SetIsReadOnly();
                    break;
                case "ElbeRa.DataTransferPage.SingleUnitProgress":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.DataTransferPage");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "SingleUnitProgress", "Single");
                    member.Getter = get_115_DataTransferPage_SingleUnitProgress;
                    member.Setter = set_115_DataTransferPage_SingleUnitProgress;
                    break;
                case "ElbeRa.DataTransferPage.UnitsProgress":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.DataTransferPage");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "UnitsProgress", "Single");
                    member.Getter = get_116_DataTransferPage_UnitsProgress;
                    member.Setter = set_116_DataTransferPage_UnitsProgress;
                    break;
                case "ElbeRa.DataTransferPage.UnitsProcessed":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.DataTransferPage");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "UnitsProcessed", "Int32");
                    member.Getter = get_117_DataTransferPage_UnitsProcessed;
                    member.Setter = set_117_DataTransferPage_UnitsProcessed;
                    break;
                case "ElbeRa.UserControls.AdaptiveUnitTaskView.StudentUnit":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.UserControls.AdaptiveUnitTaskView");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "StudentUnit", "ElbeRa.Classes.DataModel.StudentUnitItem");
                    member.SetIsDependencyProperty();
                    member.Getter = get_118_AdaptiveUnitTaskView_StudentUnit;
                    member.Setter = set_118_AdaptiveUnitTaskView_StudentUnit;
                    break;
                case "ElbeRa.FacilitatorPage.NavigationHelper":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.FacilitatorPage");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "NavigationHelper", "fenviLor.Common.NavigationHelper");
                    member.Getter = get_119_FacilitatorPage_NavigationHelper;
                    member.SetIsReadOnly();
                    break;
                case "ElbeRa.FacilitatorPage.Courses":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.FacilitatorPage");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Courses", "System.Collections.ObjectModel.ObservableCollection`1<ElbeRa.Classes.DataModel.CourseItem>");
                    member.Getter = get_120_FacilitatorPage_Courses;
                    member.Setter = set_120_FacilitatorPage_Courses;
                    break;
                case "ElbeRa.FacilitatorPage.Students":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.FacilitatorPage");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Students", "System.Collections.Generic.List`1<ElbeRa.Classes.DataModel.StudentItem>");
                    member.Getter = get_121_FacilitatorPage_Students;
                    member.Setter = set_121_FacilitatorPage_Students;
                    break;
                case "ElbeRa.FacilitatorPage.CurrentRun":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.FacilitatorPage");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "CurrentRun", "ElbeRa.Classes.DataModel.RunItem");
                    member.Getter = get_122_FacilitatorPage_CurrentRun;
                    member.Setter = set_122_FacilitatorPage_CurrentRun;
                    break;
                case "ElbeRa.HelpDeskOverview.NavigationHelper":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.HelpDeskOverview");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "NavigationHelper", "fenviLor.Common.NavigationHelper");
                    member.Getter = get_123_HelpDeskOverview_NavigationHelper;
                    member.SetIsReadOnly();
                    break;
                case "ElbeRa.HelpDeskOverview.Tickets":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.HelpDeskOverview");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Tickets", "System.Collections.ObjectModel.ObservableCollection`1<ElbeRa.Classes.DataModel.TicketResponseModel>");
                    member.Getter = get_124_HelpDeskOverview_Tickets;
                    member.Setter = set_124_HelpDeskOverview_Tickets;
                    break;
                case "ElbeRa.Classes.DataModel.TicketResponseModel.guid":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.Classes.DataModel.TicketResponseModel");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "guid", "Guid");
                    member.Getter = get_125_TicketResponseModel_guid;
                    member.Setter = set_125_TicketResponseModel_guid;
                    break;
                case "ElbeRa.HelpdeskPage.NavigationHelper":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.HelpdeskPage");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "NavigationHelper", "fenviLor.Common.NavigationHelper");
                    member.Getter = get_126_HelpdeskPage_NavigationHelper;
                    member.SetIsReadOnly();
                    break;
                case "ElbeRa.GradeBookPage.NavigationHelper":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.GradeBookPage");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "NavigationHelper", "fenviLor.Common.NavigationHelper");
                    member.Getter = get_127_GradeBookPage_NavigationHelper;
                    member.SetIsReadOnly();
                    break;
                case "ElbeRa.GradeBookPage.CurrentUnits":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.GradeBookPage");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "CurrentUnits", "System.Collections.ObjectModel.ObservableCollection`1<ElbeRa.Classes.DataModel.WeekItem>");
                    member.Getter = get_128_GradeBookPage_CurrentUnits;
                    member.Setter = set_128_GradeBookPage_CurrentUnits;
                    break;
                case "ElbeRa.ItineraryPage.NavigationHelper":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.ItineraryPage");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "NavigationHelper", "fenviLor.Common.NavigationHelper");
                    member.Getter = get_129_ItineraryPage_NavigationHelper;
                    member.SetIsReadOnly();
                    break;
                case "ElbeRa.ItineraryPage.CurrentUnits":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.ItineraryPage");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "CurrentUnits", "System.Collections.ObjectModel.ObservableCollection`1<ElbeRa.Classes.DataModel.WeekItem>");
                    member.Getter = get_130_ItineraryPage_CurrentUnits;
                    member.Setter = set_130_ItineraryPage_CurrentUnits;
                    break;
                case "ElbeRa.LibraryPage.NavigationHelper":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.LibraryPage");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "NavigationHelper", "fenviLor.Common.NavigationHelper");
                    member.Getter = get_131_LibraryPage_NavigationHelper;
                    member.SetIsReadOnly();
                    break;
                case "ElbeRa.LibraryPage.Courses":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.LibraryPage");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Courses", "System.Collections.ObjectModel.ObservableCollection`1<ElbeRa.Classes.DataModel.CourseItem>");
                    member.Getter = get_132_LibraryPage_Courses;
                    member.Setter = set_132_LibraryPage_Courses;
                    break;
                case "ElbeRa.LibraryPage.Archived":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.LibraryPage");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Archived", "System.Collections.ObjectModel.ObservableCollection`1<ElbeRa.Classes.DataModel.CourseItem>");
                    member.Getter = get_133_LibraryPage_Archived;
                    member.Setter = set_133_LibraryPage_Archived;
                    break;
                case "ElbeRa.LibraryPage.Extra":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.LibraryPage");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Extra", "System.Collections.ObjectModel.ObservableCollection`1<ElbeRa.Classes.DataModel.CourseItem>");
                    member.Getter = get_134_LibraryPage_Extra;
                    member.Setter = set_134_LibraryPage_Extra;
                    break;
                case "ElbeRa.LibraryPage.ComboWeeks":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.LibraryPage");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "ComboWeeks", "System.Collections.ObjectModel.ObservableCollection`1<ElbeRa.Classes.DataModel.WeekItem>");
                    member.Getter = get_135_LibraryPage_ComboWeeks;
                    member.Setter = set_135_LibraryPage_ComboWeeks;
                    break;
                case "ElbeRa.LibraryPage.CoursesProgress":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.LibraryPage");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "CoursesProgress", "Single");
                    member.Getter = get_136_LibraryPage_CoursesProgress;
                    member.Setter = set_136_LibraryPage_CoursesProgress;
                    break;
                case "ElbeRa.LibraryPage.coursesParsed":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.LibraryPage");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "coursesParsed", "Int32");
                    member.Getter = get_137_LibraryPage_coursesParsed;
                    member.Setter = set_137_LibraryPage_coursesParsed;
                    break;
                case "Microsoft.Toolkit.Uwp.UI.Animations.Implicit.HideAnimations":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.Toolkit.Uwp.UI.Animations.Implicit");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "HideAnimations", "Microsoft.Toolkit.Uwp.UI.Animations.ImplicitAnimationSet");
                    member.SetTargetTypeName("Windows.UI.Xaml.UIElement");
                    member.SetIsAttachable();
                    member.Getter = get_138_Implicit_HideAnimations;
                    member.Setter = set_138_Implicit_HideAnimations;
                    break;
                case "Microsoft.Toolkit.Uwp.UI.Animations.Implicit.ShowAnimations":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.Toolkit.Uwp.UI.Animations.Implicit");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "ShowAnimations", "Microsoft.Toolkit.Uwp.UI.Animations.ImplicitAnimationSet");
                    member.SetTargetTypeName("Windows.UI.Xaml.UIElement");
                    member.SetIsAttachable();
                    member.Getter = get_139_Implicit_ShowAnimations;
                    member.Setter = set_139_Implicit_ShowAnimations;
                    break;
                case "Microsoft.Toolkit.Uwp.UI.Animations.Implicit.Animations":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.Toolkit.Uwp.UI.Animations.Implicit");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Animations", "Microsoft.Toolkit.Uwp.UI.Animations.ImplicitAnimationSet");
                    member.SetTargetTypeName("Windows.UI.Xaml.UIElement");
                    member.SetIsAttachable();
                    member.Getter = get_140_Implicit_Animations;
                    member.Setter = set_140_Implicit_Animations;
                    break;
                case "Microsoft.Toolkit.Uwp.UI.Controls.InAppNotification.ShowDismissButton":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.Toolkit.Uwp.UI.Controls.InAppNotification");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "ShowDismissButton", "Boolean");
                    member.SetIsDependencyProperty();
                    member.Getter = get_141_InAppNotification_ShowDismissButton;
                    member.Setter = set_141_InAppNotification_ShowDismissButton;
                    break;
                case "Microsoft.Toolkit.Uwp.UI.Controls.InAppNotification.AnimationDuration":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.Toolkit.Uwp.UI.Controls.InAppNotification");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "AnimationDuration", "TimeSpan");
                    member.SetIsDependencyProperty();
                    member.Getter = get_142_InAppNotification_AnimationDuration;
                    member.Setter = set_142_InAppNotification_AnimationDuration;
                    break;
                case "Microsoft.Toolkit.Uwp.UI.Controls.InAppNotification.VerticalOffset":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.Toolkit.Uwp.UI.Controls.InAppNotification");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "VerticalOffset", "Double");
                    member.SetIsDependencyProperty();
                    member.Getter = get_143_InAppNotification_VerticalOffset;
                    member.Setter = set_143_InAppNotification_VerticalOffset;
                    break;
                case "Microsoft.Toolkit.Uwp.UI.Controls.InAppNotification.HorizontalOffset":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.Toolkit.Uwp.UI.Controls.InAppNotification");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "HorizontalOffset", "Double");
                    member.SetIsDependencyProperty();
                    member.Getter = get_144_InAppNotification_HorizontalOffset;
                    member.Setter = set_144_InAppNotification_HorizontalOffset;
                    break;
                case "Microsoft.Toolkit.Uwp.UI.Controls.InAppNotification.StackMode":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.Toolkit.Uwp.UI.Controls.InAppNotification");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "StackMode", "Microsoft.Toolkit.Uwp.UI.Controls.StackMode");
                    member.SetIsDependencyProperty();
                    member.Getter = get_145_InAppNotification_StackMode;
                    member.Setter = set_145_InAppNotification_StackMode;
                    break;
                case "Microsoft.Toolkit.Uwp.UI.Controls.InAppNotification.KeyFrameDuration":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.Toolkit.Uwp.UI.Controls.InAppNotification");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "KeyFrameDuration", "TimeSpan");
                    member.SetTargetTypeName("Windows.UI.Xaml.DependencyObject");
                    member.SetIsDependencyProperty();
                    member.SetIsAttachable();
                    member.Getter = get_146_InAppNotification_KeyFrameDuration;
                    member.Setter = set_146_InAppNotification_KeyFrameDuration;
                    break;
                case "Microsoft.Toolkit.Uwp.UI.Animations.Animation`2<System.Nullable`1<Double>, Double>.KeyFrames":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.Toolkit.Uwp.UI.Animations.Animation`2<System.Nullable`1<Double>, Double>");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "KeyFrames", "System.Collections.Generic.IList`1<Microsoft.Toolkit.Uwp.UI.Animations.IKeyFrame`1<Double>>");
                    member.SetIsDependencyProperty();
                    member.Getter = get_147_Animation_KeyFrames;
                    member.Setter = set_147_Animation_KeyFrames;
                    break;
                case "Microsoft.Toolkit.Uwp.UI.Animations.CustomAnimation`2<System.Nullable`1<Double>, Double>.Target":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.Toolkit.Uwp.UI.Animations.CustomAnimation`2<System.Nullable`1<Double>, Double>");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Target", "String");
                    member.Getter = get_148_CustomAnimation_Target;
                    member.Setter = set_148_CustomAnimation_Target;
                    break;
                case "Microsoft.Toolkit.Uwp.UI.Animations.Animation.Duration":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.Toolkit.Uwp.UI.Animations.Animation");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Duration", "System.Nullable`1<TimeSpan>");
                    member.SetIsDependencyProperty();
                    member.Getter = get_149_Animation_Duration;
                    member.Setter = set_149_Animation_Duration;
                    break;
                case "Microsoft.Toolkit.Uwp.UI.Animations.Animation`2<System.Nullable`1<Double>, Double>.To":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.Toolkit.Uwp.UI.Animations.Animation`2<System.Nullable`1<Double>, Double>");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "To", "System.Nullable`1<Double>");
                    member.SetIsDependencyProperty();
                    member.Getter = get_150_Animation_To;
                    member.Setter = set_150_Animation_To;
                    break;
                case "Microsoft.Toolkit.Uwp.UI.Animations.CustomAnimation`2<System.Nullable`1<Double>, Double>.Layer":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.Toolkit.Uwp.UI.Animations.CustomAnimation`2<System.Nullable`1<Double>, Double>");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Layer", "Microsoft.Toolkit.Uwp.UI.Animations.FrameworkLayer");
                    member.Getter = get_151_CustomAnimation_Layer;
                    member.Setter = set_151_CustomAnimation_Layer;
                    break;
                case "Microsoft.Toolkit.Uwp.UI.Animations.ImplicitAnimation`2<System.Nullable`1<Double>, Double>.ImplicitTarget":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.Toolkit.Uwp.UI.Animations.ImplicitAnimation`2<System.Nullable`1<Double>, Double>");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "ImplicitTarget", "String");
                    member.Getter = get_152_ImplicitAnimation_ImplicitTarget;
                    member.Setter = set_152_ImplicitAnimation_ImplicitTarget;
                    break;
                case "Microsoft.Toolkit.Uwp.UI.Animations.Animation`2<System.Nullable`1<Double>, Double>.From":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.Toolkit.Uwp.UI.Animations.Animation`2<System.Nullable`1<Double>, Double>");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "From", "System.Nullable`1<Double>");
                    member.SetIsDependencyProperty();
                    member.Getter = get_153_Animation_From;
                    member.Setter = set_153_Animation_From;
                    break;
                case "Microsoft.Toolkit.Uwp.UI.Animations.Animation.Delay":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.Toolkit.Uwp.UI.Animations.Animation");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Delay", "System.Nullable`1<TimeSpan>");
                    member.SetIsDependencyProperty();
                    member.Getter = get_154_Animation_Delay;
                    member.Setter = set_154_Animation_Delay;
                    break;
                case "Microsoft.Toolkit.Uwp.UI.Animations.Animation.EasingType":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.Toolkit.Uwp.UI.Animations.Animation");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "EasingType", "System.Nullable`1<Microsoft.Toolkit.Uwp.UI.Animations.EasingType>");
                    member.SetIsDependencyProperty();
                    member.Getter = get_155_Animation_EasingType;
                    member.Setter = set_155_Animation_EasingType;
                    break;
                case "Microsoft.Toolkit.Uwp.UI.Animations.Animation.EasingMode":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.Toolkit.Uwp.UI.Animations.Animation");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "EasingMode", "System.Nullable`1<Windows.UI.Xaml.Media.Animation.EasingMode>");
                    member.SetIsDependencyProperty();
                    member.Getter = get_156_Animation_EasingMode;
                    member.Setter = set_156_Animation_EasingMode;
                    break;
                case "Microsoft.Toolkit.Uwp.UI.Animations.Animation.Repeat":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.Toolkit.Uwp.UI.Animations.Animation");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Repeat", "Microsoft.Toolkit.Uwp.UI.Animations.RepeatOption");
                    member.SetIsDependencyProperty();
                    member.Getter = get_157_Animation_Repeat;
                    member.Setter = set_157_Animation_Repeat;
                    break;
                case "Microsoft.Toolkit.Uwp.UI.Animations.Animation.DelayBehavior":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.Toolkit.Uwp.UI.Animations.Animation");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "DelayBehavior", "Windows.UI.Composition.AnimationDelayBehavior");
                    member.SetIsDependencyProperty();
                    member.Getter = get_158_Animation_DelayBehavior;
                    member.Setter = set_158_Animation_DelayBehavior;
                    break;
                case "Microsoft.Toolkit.Uwp.UI.Effects.Shadow":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.Toolkit.Uwp.UI.Effects");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Shadow", "Microsoft.Toolkit.Uwp.UI.AttachedShadowBase");
                    member.SetTargetTypeName("Windows.UI.Xaml.FrameworkElement");
                    member.SetIsAttachable();
                    member.Getter = get_159_Effects_Shadow;
                    member.Setter = set_159_Effects_Shadow;
                    break;
                case "Microsoft.Toolkit.Uwp.UI.AttachedShadowBase.Offset":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.Toolkit.Uwp.UI.AttachedShadowBase");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Offset", "String");
                    member.SetIsDependencyProperty();
                    member.Getter = get_160_AttachedShadowBase_Offset;
                    member.Setter = set_160_AttachedShadowBase_Offset;
                    break;
                case "Microsoft.Toolkit.Uwp.UI.Media.AttachedCardShadow.CornerRadius":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.Toolkit.Uwp.UI.Media.AttachedCardShadow");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "CornerRadius", "Double");
                    member.SetIsDependencyProperty();
                    member.Getter = get_161_AttachedCardShadow_CornerRadius;
                    member.Setter = set_161_AttachedCardShadow_CornerRadius;
                    break;
                case "Microsoft.Toolkit.Uwp.UI.AttachedShadowBase.BlurRadius":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.Toolkit.Uwp.UI.AttachedShadowBase");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "BlurRadius", "Double");
                    member.SetIsDependencyProperty();
                    member.Getter = get_162_AttachedShadowBase_BlurRadius;
                    member.Setter = set_162_AttachedShadowBase_BlurRadius;
                    break;
                case "Microsoft.Toolkit.Uwp.UI.AttachedShadowBase.Opacity":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.Toolkit.Uwp.UI.AttachedShadowBase");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Opacity", "Double");
                    member.SetIsDependencyProperty();
                    member.Getter = get_163_AttachedShadowBase_Opacity;
                    member.Setter = set_163_AttachedShadowBase_Opacity;
                    break;
                case "Microsoft.Toolkit.Uwp.UI.Media.AttachedCardShadow.IsSupported":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.Toolkit.Uwp.UI.Media.AttachedCardShadow");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "IsSupported", "Boolean");
                    member.Getter = get_164_AttachedCardShadow_IsSupported;
                    member.SetIsReadOnly();
                    break;
                case "Microsoft.Toolkit.Uwp.UI.AttachedShadowBase.Color":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.Toolkit.Uwp.UI.AttachedShadowBase");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Color", "Windows.UI.Color");
                    member.SetIsDependencyProperty();
                    member.Getter = get_165_AttachedShadowBase_Color;
                    member.Setter = set_165_AttachedShadowBase_Color;
                    break;
                case "LottieUWP.LottieAnimationView.FileName":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("LottieUWP.LottieAnimationView");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "FileName", "String");
                    member.SetIsDependencyProperty();
                    member.Getter = get_166_LottieAnimationView_FileName;
                    member.Setter = set_166_LottieAnimationView_FileName;
                    break;
                case "LottieUWP.LottieAnimationView.RepeatCount":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("LottieUWP.LottieAnimationView");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "RepeatCount", "Int32");
                    member.SetIsDependencyProperty();
                    member.Getter = get_167_LottieAnimationView_RepeatCount;
                    member.Setter = set_167_LottieAnimationView_RepeatCount;
                    break;
                case "LottieUWP.LottieAnimationView.AutoPlay":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("LottieUWP.LottieAnimationView");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "AutoPlay", "Boolean");
                    member.SetIsDependencyProperty();
                    member.Getter = get_168_LottieAnimationView_AutoPlay;
                    member.Setter = set_168_LottieAnimationView_AutoPlay;
                    break;
                case "LottieUWP.LottieAnimationView.FrameRate":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("LottieUWP.LottieAnimationView");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "FrameRate", "Double");
                    member.SetIsDependencyProperty();
                    member.Getter = get_169_LottieAnimationView_FrameRate;
                    member.Setter = set_169_LottieAnimationView_FrameRate;
                    break;
                case "LottieUWP.LottieAnimationView.Url":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("LottieUWP.LottieAnimationView");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Url", "String");
                    member.SetIsDependencyProperty();
                    member.Getter = get_170_LottieAnimationView_Url;
                    member.Setter = set_170_LottieAnimationView_Url;
                    break;
                case "LottieUWP.LottieAnimationView.ImageAssetsFolder":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("LottieUWP.LottieAnimationView");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "ImageAssetsFolder", "String");
                    member.SetIsDependencyProperty();
                    member.Getter = get_171_LottieAnimationView_ImageAssetsFolder;
                    member.Setter = set_171_LottieAnimationView_ImageAssetsFolder;
                    break;
                case "LottieUWP.LottieAnimationView.ColorFilter":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("LottieUWP.LottieAnimationView");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "ColorFilter", "Windows.UI.Color");
                    member.SetIsDependencyProperty();
                    member.Getter = get_172_LottieAnimationView_ColorFilter;
                    member.Setter = set_172_LottieAnimationView_ColorFilter;
                    break;
                case "LottieUWP.LottieAnimationView.FontAssetDelegate":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("LottieUWP.LottieAnimationView");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "FontAssetDelegate", "LottieUWP.FontAssetDelegate");
                    member.Setter = set_173_LottieAnimationView_FontAssetDelegate;
                    break;
                case "LottieUWP.LottieAnimationView.TextDelegate":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("LottieUWP.LottieAnimationView");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "TextDelegate", "LottieUWP.TextDelegate");
                    member.Setter = set_174_LottieAnimationView_TextDelegate;
                    break;
                case "LottieUWP.LottieAnimationView.Scale":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("LottieUWP.LottieAnimationView");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Scale", "Double");
                    member.SetIsDependencyProperty();
                    member.Getter = get_175_LottieAnimationView_Scale;
                    member.Setter = set_175_LottieAnimationView_Scale;
                    break;
                case "LottieUWP.LottieAnimationView.ImageDrawable":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("LottieUWP.LottieAnimationView");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "ImageDrawable", "LottieUWP.LottieDrawable");
                    member.Setter = set_176_LottieAnimationView_ImageDrawable;
                    break;
                case "LottieUWP.LottieAnimationView.Composition":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("LottieUWP.LottieAnimationView");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Composition", "LottieUWP.LottieComposition");
                    member.Getter = get_177_LottieAnimationView_Composition;
                    member.Setter = set_177_LottieAnimationView_Composition;
                    break;
                case "LottieUWP.LottieAnimationView.MinFrame":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("LottieUWP.LottieAnimationView");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "MinFrame", "Single");
                    member.Getter = get_178_LottieAnimationView_MinFrame;
                    member.Setter = set_178_LottieAnimationView_MinFrame;
                    break;
                case "LottieUWP.LottieAnimationView.MinProgress":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("LottieUWP.LottieAnimationView");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "MinProgress", "Single");
                    member.Setter = set_179_LottieAnimationView_MinProgress;
                    break;
                case "LottieUWP.LottieAnimationView.MaxFrame":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("LottieUWP.LottieAnimationView");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "MaxFrame", "Single");
                    member.Getter = get_180_LottieAnimationView_MaxFrame;
                    member.Setter = set_180_LottieAnimationView_MaxFrame;
                    break;
                case "LottieUWP.LottieAnimationView.MaxProgress":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("LottieUWP.LottieAnimationView");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "MaxProgress", "Single");
                    member.Setter = set_181_LottieAnimationView_MaxProgress;
                    break;
                case "LottieUWP.LottieAnimationView.Speed":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("LottieUWP.LottieAnimationView");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Speed", "Double");
                    member.SetIsDependencyProperty();
                    member.Getter = get_182_LottieAnimationView_Speed;
                    member.Setter = set_182_LottieAnimationView_Speed;
                    break;
                case "LottieUWP.LottieAnimationView.Loop":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("LottieUWP.LottieAnimationView");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Loop", "Boolean");
                    member.SetIsDependencyProperty();
                    member.Getter = get_183_LottieAnimationView_Loop;
                    member.Setter = set_183_LottieAnimationView_Loop;
                    break;
                case "LottieUWP.LottieAnimationView.RepeatMode":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("LottieUWP.LottieAnimationView");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "RepeatMode", "LottieUWP.RepeatMode");
                    member.SetIsDependencyProperty();
                    member.Getter = get_184_LottieAnimationView_RepeatMode;
                    member.Setter = set_184_LottieAnimationView_RepeatMode;
                    break;
                case "LottieUWP.LottieAnimationView.IsAnimating":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("LottieUWP.LottieAnimationView");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "IsAnimating", "Boolean");
                    member.Getter = get_185_LottieAnimationView_IsAnimating;
                    member.SetIsReadOnly();
                    break;
                case "LottieUWP.LottieAnimationView.ImageAssetDelegate":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("LottieUWP.LottieAnimationView");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "ImageAssetDelegate", "LottieUWP.IImageAssetDelegate");
                    member.Setter = set_186_LottieAnimationView_ImageAssetDelegate;
                    break;
                case "LottieUWP.LottieAnimationView.Frame":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("LottieUWP.LottieAnimationView");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Frame", "Single");
                    member.Getter = get_187_LottieAnimationView_Frame;
                    member.Setter = set_187_LottieAnimationView_Frame;
                    break;
                case "LottieUWP.LottieAnimationView.Progress":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("LottieUWP.LottieAnimationView");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Progress", "Single");
                    member.Getter = get_188_LottieAnimationView_Progress;
                    member.Setter = set_188_LottieAnimationView_Progress;
                    break;
                case "LottieUWP.LottieAnimationView.Duration":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("LottieUWP.LottieAnimationView");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Duration", "Int64");
                    member.Getter = get_189_LottieAnimationView_Duration;
                    member.SetIsReadOnly();
                    break;
                case "LottieUWP.LottieAnimationView.PerformanceTrackingEnabled":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("LottieUWP.LottieAnimationView");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "PerformanceTrackingEnabled", "Boolean");
                    member.Setter = set_190_LottieAnimationView_PerformanceTrackingEnabled;
                    break;
                case "LottieUWP.LottieAnimationView.PerformanceTracker":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("LottieUWP.LottieAnimationView");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "PerformanceTracker", "LottieUWP.PerformanceTracker");
                    member.Getter = get_191_LottieAnimationView_PerformanceTracker;
                    member.SetIsReadOnly();
                    break;
                case "LottieUWP.LottieAnimationView.Device":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("LottieUWP.LottieAnimationView");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Device", "Microsoft.Graphics.Canvas.CanvasDevice");
                    member.Getter = get_192_LottieAnimationView_Device;
                    member.SetIsReadOnly();
                    break;
                case "ElbeRa.MainPage.NavigationHelper":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.MainPage");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "NavigationHelper", "fenviLor.Common.NavigationHelper");
                    member.Getter = get_193_MainPage_NavigationHelper;
                    member.SetIsReadOnly();
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.CompactModeThresholdWidth":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "CompactModeThresholdWidth", "Double");
                    member.SetIsDependencyProperty();
                    member.Getter = get_194_NavigationView_CompactModeThresholdWidth;
                    member.Setter = set_194_NavigationView_CompactModeThresholdWidth;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.ExpandedModeThresholdWidth":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "ExpandedModeThresholdWidth", "Double");
                    member.SetIsDependencyProperty();
                    member.Getter = get_195_NavigationView_ExpandedModeThresholdWidth;
                    member.Setter = set_195_NavigationView_ExpandedModeThresholdWidth;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.IsSettingsVisible":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "IsSettingsVisible", "Boolean");
                    member.SetIsDependencyProperty();
                    member.Getter = get_196_NavigationView_IsSettingsVisible;
                    member.Setter = set_196_NavigationView_IsSettingsVisible;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.IsBackEnabled":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "IsBackEnabled", "Boolean");
                    member.SetIsDependencyProperty();
                    member.Getter = get_197_NavigationView_IsBackEnabled;
                    member.Setter = set_197_NavigationView_IsBackEnabled;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.IsBackButtonVisible":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "IsBackButtonVisible", "Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible");
                    member.SetIsDependencyProperty();
                    member.Getter = get_198_NavigationView_IsBackButtonVisible;
                    member.Setter = set_198_NavigationView_IsBackButtonVisible;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.MenuItems":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "MenuItems", "System.Collections.Generic.IList`1<Object>");
                    member.SetIsDependencyProperty();
                    member.Getter = get_199_NavigationView_MenuItems;
                    member.SetIsReadOnly();
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.FooterMenuItems":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "FooterMenuItems", "System.Collections.Generic.IList`1<Object>");
                    member.SetIsDependencyProperty();
                    member.Getter = get_200_NavigationView_FooterMenuItems;
                    member.SetIsReadOnly();
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.PaneToggleButtonStyle":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "PaneToggleButtonStyle", "Windows.UI.Xaml.Style");
                    member.SetIsDependencyProperty();
                    member.Getter = get_201_NavigationView_PaneToggleButtonStyle;
                    member.Setter = set_201_NavigationView_PaneToggleButtonStyle;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.HeaderTemplate":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "HeaderTemplate", "Windows.UI.Xaml.DataTemplate");
                    member.SetIsDependencyProperty();
                    member.Getter = get_202_NavigationView_HeaderTemplate;
                    member.Setter = set_202_NavigationView_HeaderTemplate;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.SelectedItem":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "SelectedItem", "Object");
                    member.SetIsDependencyProperty();
                    member.Getter = get_203_NavigationView_SelectedItem;
                    member.Setter = set_203_NavigationView_SelectedItem;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.PaneFooter":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "PaneFooter", "Windows.UI.Xaml.UIElement");
                    member.SetIsDependencyProperty();
                    member.Getter = get_204_NavigationView_PaneFooter;
                    member.Setter = set_204_NavigationView_PaneFooter;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.OpenPaneLength":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "OpenPaneLength", "Double");
                    member.SetIsDependencyProperty();
                    member.Getter = get_205_NavigationView_OpenPaneLength;
                    member.Setter = set_205_NavigationView_OpenPaneLength;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.MenuItemsSource":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "MenuItemsSource", "Object");
                    member.SetIsDependencyProperty();
                    member.Getter = get_206_NavigationView_MenuItemsSource;
                    member.Setter = set_206_NavigationView_MenuItemsSource;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.MenuItemContainerStyleSelector":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "MenuItemContainerStyleSelector", "Windows.UI.Xaml.Controls.StyleSelector");
                    member.SetIsDependencyProperty();
                    member.Getter = get_207_NavigationView_MenuItemContainerStyleSelector;
                    member.Setter = set_207_NavigationView_MenuItemContainerStyleSelector;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.MenuItemContainerStyle":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "MenuItemContainerStyle", "Windows.UI.Xaml.Style");
                    member.SetIsDependencyProperty();
                    member.Getter = get_208_NavigationView_MenuItemContainerStyle;
                    member.Setter = set_208_NavigationView_MenuItemContainerStyle;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.IsTitleBarAutoPaddingEnabled":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "IsTitleBarAutoPaddingEnabled", "Boolean");
                    member.SetIsDependencyProperty();
                    member.Getter = get_209_NavigationView_IsTitleBarAutoPaddingEnabled;
                    member.Setter = set_209_NavigationView_IsTitleBarAutoPaddingEnabled;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.IsPaneToggleButtonVisible":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "IsPaneToggleButtonVisible", "Boolean");
                    member.SetIsDependencyProperty();
                    member.Getter = get_210_NavigationView_IsPaneToggleButtonVisible;
                    member.Setter = set_210_NavigationView_IsPaneToggleButtonVisible;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.IsPaneOpen":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "IsPaneOpen", "Boolean");
                    member.SetIsDependencyProperty();
                    member.Getter = get_211_NavigationView_IsPaneOpen;
                    member.Setter = set_211_NavigationView_IsPaneOpen;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.Header":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Header", "Object");
                    member.SetIsDependencyProperty();
                    member.Getter = get_212_NavigationView_Header;
                    member.Setter = set_212_NavigationView_Header;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.FooterMenuItemsSource":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "FooterMenuItemsSource", "Object");
                    member.SetIsDependencyProperty();
                    member.Getter = get_213_NavigationView_FooterMenuItemsSource;
                    member.Setter = set_213_NavigationView_FooterMenuItemsSource;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.MenuItemTemplateSelector":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "MenuItemTemplateSelector", "Windows.UI.Xaml.Controls.DataTemplateSelector");
                    member.SetIsDependencyProperty();
                    member.Getter = get_214_NavigationView_MenuItemTemplateSelector;
                    member.Setter = set_214_NavigationView_MenuItemTemplateSelector;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.MenuItemTemplate":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "MenuItemTemplate", "Windows.UI.Xaml.DataTemplate");
                    member.SetIsDependencyProperty();
                    member.Getter = get_215_NavigationView_MenuItemTemplate;
                    member.Setter = set_215_NavigationView_MenuItemTemplate;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.CompactPaneLength":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "CompactPaneLength", "Double");
                    member.SetIsDependencyProperty();
                    member.Getter = get_216_NavigationView_CompactPaneLength;
                    member.Setter = set_216_NavigationView_CompactPaneLength;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.AutoSuggestBox":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "AutoSuggestBox", "Windows.UI.Xaml.Controls.AutoSuggestBox");
                    member.SetIsDependencyProperty();
                    member.Getter = get_217_NavigationView_AutoSuggestBox;
                    member.Setter = set_217_NavigationView_AutoSuggestBox;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.AlwaysShowHeader":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "AlwaysShowHeader", "Boolean");
                    member.SetIsDependencyProperty();
                    member.Getter = get_218_NavigationView_AlwaysShowHeader;
                    member.Setter = set_218_NavigationView_AlwaysShowHeader;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.DisplayMode":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "DisplayMode", "Microsoft.UI.Xaml.Controls.NavigationViewDisplayMode");
                    member.SetIsDependencyProperty();
                    member.Getter = get_219_NavigationView_DisplayMode;
                    member.SetIsReadOnly();
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.SettingsItem":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "SettingsItem", "Object");
                    member.SetIsDependencyProperty();
                    member.Getter = get_220_NavigationView_SettingsItem;
                    member.SetIsReadOnly();
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.ShoulderNavigationEnabled":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "ShoulderNavigationEnabled", "Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled");
                    member.SetIsDependencyProperty();
                    member.Getter = get_221_NavigationView_ShoulderNavigationEnabled;
                    member.Setter = set_221_NavigationView_ShoulderNavigationEnabled;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.SelectionFollowsFocus":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "SelectionFollowsFocus", "Microsoft.UI.Xaml.Controls.NavigationViewSelectionFollowsFocus");
                    member.SetIsDependencyProperty();
                    member.Getter = get_222_NavigationView_SelectionFollowsFocus;
                    member.Setter = set_222_NavigationView_SelectionFollowsFocus;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.PaneTitle":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "PaneTitle", "String");
                    member.SetIsDependencyProperty();
                    member.Getter = get_223_NavigationView_PaneTitle;
                    member.Setter = set_223_NavigationView_PaneTitle;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.PaneHeader":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "PaneHeader", "Windows.UI.Xaml.UIElement");
                    member.SetIsDependencyProperty();
                    member.Getter = get_224_NavigationView_PaneHeader;
                    member.Setter = set_224_NavigationView_PaneHeader;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.PaneDisplayMode":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "PaneDisplayMode", "Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode");
                    member.SetIsDependencyProperty();
                    member.Getter = get_225_NavigationView_PaneDisplayMode;
                    member.Setter = set_225_NavigationView_PaneDisplayMode;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.PaneCustomContent":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "PaneCustomContent", "Windows.UI.Xaml.UIElement");
                    member.SetIsDependencyProperty();
                    member.Getter = get_226_NavigationView_PaneCustomContent;
                    member.Setter = set_226_NavigationView_PaneCustomContent;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.OverflowLabelMode":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "OverflowLabelMode", "Microsoft.UI.Xaml.Controls.NavigationViewOverflowLabelMode");
                    member.SetIsDependencyProperty();
                    member.Getter = get_227_NavigationView_OverflowLabelMode;
                    member.Setter = set_227_NavigationView_OverflowLabelMode;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.IsPaneVisible":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "IsPaneVisible", "Boolean");
                    member.SetIsDependencyProperty();
                    member.Getter = get_228_NavigationView_IsPaneVisible;
                    member.Setter = set_228_NavigationView_IsPaneVisible;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.ContentOverlay":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "ContentOverlay", "Windows.UI.Xaml.UIElement");
                    member.SetIsDependencyProperty();
                    member.Getter = get_229_NavigationView_ContentOverlay;
                    member.Setter = set_229_NavigationView_ContentOverlay;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationView.TemplateSettings":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationView");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "TemplateSettings", "Microsoft.UI.Xaml.Controls.NavigationViewTemplateSettings");
                    member.SetIsDependencyProperty();
                    member.Getter = get_230_NavigationView_TemplateSettings;
                    member.SetIsReadOnly();
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationViewItem.Icon":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Icon", "Windows.UI.Xaml.Controls.IconElement");
                    member.SetIsDependencyProperty();
                    member.Getter = get_231_NavigationViewItem_Icon;
                    member.Setter = set_231_NavigationViewItem_Icon;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationViewItem.CompactPaneLength":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "CompactPaneLength", "Double");
                    member.SetIsDependencyProperty();
                    member.Getter = get_232_NavigationViewItem_CompactPaneLength;
                    member.SetIsReadOnly();
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationViewItem.SelectsOnInvoked":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "SelectsOnInvoked", "Boolean");
                    member.SetIsDependencyProperty();
                    member.Getter = get_233_NavigationViewItem_SelectsOnInvoked;
                    member.Setter = set_233_NavigationViewItem_SelectsOnInvoked;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationViewItem.MenuItemsSource":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "MenuItemsSource", "Object");
                    member.SetIsDependencyProperty();
                    member.Getter = get_234_NavigationViewItem_MenuItemsSource;
                    member.Setter = set_234_NavigationViewItem_MenuItemsSource;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationViewItem.IsExpanded":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "IsExpanded", "Boolean");
                    member.SetIsDependencyProperty();
                    member.Getter = get_235_NavigationViewItem_IsExpanded;
                    member.Setter = set_235_NavigationViewItem_IsExpanded;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationViewItem.IsChildSelected":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "IsChildSelected", "Boolean");
                    member.SetIsDependencyProperty();
                    member.Getter = get_236_NavigationViewItem_IsChildSelected;
                    member.Setter = set_236_NavigationViewItem_IsChildSelected;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationViewItem.HasUnrealizedChildren":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "HasUnrealizedChildren", "Boolean");
                    member.SetIsDependencyProperty();
                    member.Getter = get_237_NavigationViewItem_HasUnrealizedChildren;
                    member.Setter = set_237_NavigationViewItem_HasUnrealizedChildren;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationViewItem.MenuItems":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "MenuItems", "System.Collections.Generic.IList`1<Object>");
                    member.SetIsDependencyProperty();
                    member.Getter = get_238_NavigationViewItem_MenuItems;
                    member.SetIsReadOnly();
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationViewItem.InfoBadge":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "InfoBadge", "Microsoft.UI.Xaml.Controls.InfoBadge");
                    member.SetIsDependencyProperty();
                    member.Getter = get_239_NavigationViewItem_InfoBadge;
                    member.Setter = set_239_NavigationViewItem_InfoBadge;
                    break;
                case "Microsoft.UI.Xaml.Controls.NavigationViewItemBase.IsSelected":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.NavigationViewItemBase");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "IsSelected", "Boolean");
                    member.SetIsDependencyProperty();
                    member.Getter = get_240_NavigationViewItemBase_IsSelected;
                    member.Setter = set_240_NavigationViewItemBase_IsSelected;
                    break;
                case "Microsoft.UI.Xaml.Controls.ImageIcon.Source":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ImageIcon");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Source", "Windows.UI.Xaml.Media.ImageSource");
                    member.SetIsDependencyProperty();
                    member.Getter = get_241_ImageIcon_Source;
                    member.Setter = set_241_ImageIcon_Source;
                    break;
                case "ElbeRa.NavFrame.Status":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.NavFrame");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Status", "ElbeRa.Classes.Data.RenviniaStatus");
                    member.Getter = get_242_NavFrame_Status;
                    member.Setter = set_242_NavFrame_Status;
                    break;
                case "Microsoft.Toolkit.Uwp.UI.Converters.EmptyObjectToObjectConverter.EmptyValue":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.Toolkit.Uwp.UI.Converters.EmptyObjectToObjectConverter");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "EmptyValue", "Object");
                    member.SetIsDependencyProperty();
                    member.Getter = get_243_EmptyObjectToObjectConverter_EmptyValue;
                    member.Setter = set_243_EmptyObjectToObjectConverter_EmptyValue;
                    break;
                case "Microsoft.Toolkit.Uwp.UI.Converters.EmptyObjectToObjectConverter.NotEmptyValue":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.Toolkit.Uwp.UI.Converters.EmptyObjectToObjectConverter");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "NotEmptyValue", "Object");
                    member.SetIsDependencyProperty();
                    member.Getter = get_244_EmptyObjectToObjectConverter_NotEmptyValue;
                    member.Setter = set_244_EmptyObjectToObjectConverter_NotEmptyValue;
                    break;
                case "UwpDesignTimeData.DesignTime.Text":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("UwpDesignTimeData.DesignTime");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Text", "String");
                    member.SetTargetTypeName("Windows.UI.Xaml.UIElement");
                    member.SetIsDependencyProperty();
                    member.SetIsAttachable();
                    member.Getter = get_245_DesignTime_Text;
                    member.Setter = set_245_DesignTime_Text;
                    break;
                case "UwpDesignTimeData.DesignTime.Description":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("UwpDesignTimeData.DesignTime");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Description", "Object");
                    member.SetTargetTypeName("Windows.UI.Xaml.UIElement");
                    member.SetIsDependencyProperty();
                    member.SetIsAttachable();
                    member.Getter = get_246_DesignTime_Description;
                    member.Setter = set_246_DesignTime_Description;
                    break;
                case "UwpDesignTimeData.DesignTime.Header":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("UwpDesignTimeData.DesignTime");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Header", "Object");
                    member.SetTargetTypeName("Windows.UI.Xaml.UIElement");
                    member.SetIsDependencyProperty();
                    member.SetIsAttachable();
                    member.Getter = get_247_DesignTime_Header;
                    member.Setter = set_247_DesignTime_Header;
                    break;
                case "UwpDesignTimeData.DesignTime.PlaceholderText":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("UwpDesignTimeData.DesignTime");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "PlaceholderText", "String");
                    member.SetTargetTypeName("Windows.UI.Xaml.UIElement");
                    member.SetIsDependencyProperty();
                    member.SetIsAttachable();
                    member.Getter = get_248_DesignTime_PlaceholderText;
                    member.Setter = set_248_DesignTime_PlaceholderText;
                    break;
                case "UwpDesignTimeData.DesignTime.Content":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("UwpDesignTimeData.DesignTime");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Content", "Object");
                    member.SetTargetTypeName("Windows.UI.Xaml.UIElement");
                    member.SetIsDependencyProperty();
                    member.SetIsAttachable();
                    member.Getter = get_249_DesignTime_Content;
                    member.Setter = set_249_DesignTime_Content;
                    break;
                case "UwpDesignTimeData.DesignTime.IsChecked":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("UwpDesignTimeData.DesignTime");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "IsChecked", "Boolean");
                    member.SetTargetTypeName("Windows.UI.Xaml.UIElement");
                    member.SetIsDependencyProperty();
                    member.SetIsAttachable();
                    member.Getter = get_250_DesignTime_IsChecked;
                    member.Setter = set_250_DesignTime_IsChecked;
                    break;
                case "UwpDesignTimeData.DesignTime.Footer":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("UwpDesignTimeData.DesignTime");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Footer", "Object");
                    member.SetTargetTypeName("Windows.UI.Xaml.UIElement");
                    member.SetIsDependencyProperty();
                    member.SetIsAttachable();
                    member.Getter = get_251_DesignTime_Footer;
                    member.Setter = set_251_DesignTime_Footer;
                    break;
                case "UwpDesignTimeData.DesignTime.Title":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("UwpDesignTimeData.DesignTime");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Title", "Object");
                    member.SetTargetTypeName("Windows.UI.Xaml.UIElement");
                    member.SetIsDependencyProperty();
                    member.SetIsAttachable();
                    member.Getter = get_252_DesignTime_Title;
                    member.Setter = set_252_DesignTime_Title;
                    break;
                case "UwpDesignTimeData.DesignTime.PaneFooter":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("UwpDesignTimeData.DesignTime");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "PaneFooter", "Object");
                    member.SetTargetTypeName("Windows.UI.Xaml.UIElement");
                    member.SetIsDependencyProperty();
                    member.SetIsAttachable();
                    member.Getter = get_253_DesignTime_PaneFooter;
                    member.Setter = set_253_DesignTime_PaneFooter;
                    break;
                case "UwpDesignTimeData.DesignTime.PaneHeader":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("UwpDesignTimeData.DesignTime");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "PaneHeader", "Object");
                    member.SetTargetTypeName("Windows.UI.Xaml.UIElement");
                    member.SetIsDependencyProperty();
                    member.SetIsAttachable();
                    member.Getter = get_254_DesignTime_PaneHeader;
                    member.Setter = set_254_DesignTime_PaneHeader;
                    break;
                case "UwpDesignTimeData.DesignTime.PaneTitle":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("UwpDesignTimeData.DesignTime");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "PaneTitle", "Object");
                    member.SetTargetTypeName("Windows.UI.Xaml.UIElement");
                    member.SetIsDependencyProperty();
                    member.SetIsAttachable();
                    member.Getter = get_255_DesignTime_PaneTitle;
                    member.Setter = set_255_DesignTime_PaneTitle;
                    break;
                case "UwpDesignTimeData.DesignTime.Password":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("UwpDesignTimeData.DesignTime");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Password", "String");
                    member.SetTargetTypeName("Windows.UI.Xaml.UIElement");
                    member.SetIsDependencyProperty();
                    member.SetIsAttachable();
                    member.Getter = get_256_DesignTime_Password;
                    member.Setter = set_256_DesignTime_Password;
                    break;
                case "UwpDesignTimeData.DesignTime.PasswordChar":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("UwpDesignTimeData.DesignTime");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "PasswordChar", "String");
                    member.SetTargetTypeName("Windows.UI.Xaml.UIElement");
                    member.SetIsDependencyProperty();
                    member.SetIsAttachable();
                    member.Getter = get_257_DesignTime_PasswordChar;
                    member.Setter = set_257_DesignTime_PasswordChar;
                    break;
                case "UwpDesignTimeData.DesignTime.Value":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("UwpDesignTimeData.DesignTime");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Value", "Double");
                    member.SetTargetTypeName("Windows.UI.Xaml.UIElement");
                    member.SetIsDependencyProperty();
                    member.SetIsAttachable();
                    member.Getter = get_258_DesignTime_Value;
                    member.Setter = set_258_DesignTime_Value;
                    break;
                case "UwpDesignTimeData.DesignTime.Minimum":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("UwpDesignTimeData.DesignTime");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Minimum", "Double");
                    member.SetTargetTypeName("Windows.UI.Xaml.UIElement");
                    member.SetIsDependencyProperty();
                    member.SetIsAttachable();
                    member.Getter = get_259_DesignTime_Minimum;
                    member.Setter = set_259_DesignTime_Minimum;
                    break;
                case "UwpDesignTimeData.DesignTime.Maximum":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("UwpDesignTimeData.DesignTime");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Maximum", "Double");
                    member.SetTargetTypeName("Windows.UI.Xaml.UIElement");
                    member.SetIsDependencyProperty();
                    member.SetIsAttachable();
                    member.Getter = get_260_DesignTime_Maximum;
                    member.Setter = set_260_DesignTime_Maximum;
                    break;
                case "UwpDesignTimeData.DesignTime.PlaceholderValue":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("UwpDesignTimeData.DesignTime");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "PlaceholderValue", "Double");
                    member.SetTargetTypeName("Windows.UI.Xaml.UIElement");
                    member.SetIsDependencyProperty();
                    member.SetIsAttachable();
                    member.Getter = get_261_DesignTime_PlaceholderValue;
                    member.Setter = set_261_DesignTime_PlaceholderValue;
                    break;
                case "UwpDesignTimeData.DesignTime.MaxRating":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("UwpDesignTimeData.DesignTime");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "MaxRating", "Int32");
                    member.SetTargetTypeName("Windows.UI.Xaml.UIElement");
                    member.SetIsDependencyProperty();
                    member.SetIsAttachable();
                    member.Getter = get_262_DesignTime_MaxRating;
                    member.Setter = set_262_DesignTime_MaxRating;
                    break;
                case "UwpDesignTimeData.DesignTime.Caption":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("UwpDesignTimeData.DesignTime");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Caption", "String");
                    member.SetTargetTypeName("Windows.UI.Xaml.UIElement");
                    member.SetIsDependencyProperty();
                    member.SetIsAttachable();
                    member.Getter = get_263_DesignTime_Caption;
                    member.Setter = set_263_DesignTime_Caption;
                    break;
                case "UwpDesignTimeData.DesignTime.QueryText":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("UwpDesignTimeData.DesignTime");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "QueryText", "String");
                    member.SetTargetTypeName("Windows.UI.Xaml.UIElement");
                    member.SetIsDependencyProperty();
                    member.SetIsAttachable();
                    member.Getter = get_264_DesignTime_QueryText;
                    member.Setter = set_264_DesignTime_QueryText;
                    break;
                case "UwpDesignTimeData.DesignTime.IsOn":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("UwpDesignTimeData.DesignTime");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "IsOn", "Boolean");
                    member.SetTargetTypeName("Windows.UI.Xaml.UIElement");
                    member.SetIsDependencyProperty();
                    member.SetIsAttachable();
                    member.Getter = get_265_DesignTime_IsOn;
                    member.Setter = set_265_DesignTime_IsOn;
                    break;
                case "UwpDesignTimeData.DesignTime.OnContent":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("UwpDesignTimeData.DesignTime");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "OnContent", "Object");
                    member.SetTargetTypeName("Windows.UI.Xaml.UIElement");
                    member.SetIsDependencyProperty();
                    member.SetIsAttachable();
                    member.Getter = get_266_DesignTime_OnContent;
                    member.Setter = set_266_DesignTime_OnContent;
                    break;
                case "UwpDesignTimeData.DesignTime.OffContent":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("UwpDesignTimeData.DesignTime");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "OffContent", "Object");
                    member.SetTargetTypeName("Windows.UI.Xaml.UIElement");
                    member.SetIsDependencyProperty();
                    member.SetIsAttachable();
                    member.Getter = get_267_DesignTime_OffContent;
                    member.Setter = set_267_DesignTime_OffContent;
                    break;
                case "UwpDesignTimeData.DesignTime.Icon":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("UwpDesignTimeData.DesignTime");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Icon", "Windows.UI.Xaml.Controls.IconElement");
                    member.SetTargetTypeName("Windows.UI.Xaml.UIElement");
                    member.SetIsDependencyProperty();
                    member.SetIsAttachable();
                    member.Getter = get_268_DesignTime_Icon;
                    member.Setter = set_268_DesignTime_Icon;
                    break;
                case "UwpDesignTimeData.DesignTime.Symbol":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("UwpDesignTimeData.DesignTime");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Symbol", "Windows.UI.Xaml.Controls.Symbol");
                    member.SetTargetTypeName("Windows.UI.Xaml.UIElement");
                    member.SetIsDependencyProperty();
                    member.SetIsAttachable();
                    member.Getter = get_269_DesignTime_Symbol;
                    member.Setter = set_269_DesignTime_Symbol;
                    break;
                case "UwpDesignTimeData.DesignTime.Time":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("UwpDesignTimeData.DesignTime");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Time", "String");
                    member.SetTargetTypeName("Windows.UI.Xaml.UIElement");
                    member.SetIsDependencyProperty();
                    member.SetIsAttachable();
                    member.Getter = get_270_DesignTime_Time;
                    member.Setter = set_270_DesignTime_Time;
                    break;
                case "UwpDesignTimeData.DesignTime.Date":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("UwpDesignTimeData.DesignTime");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Date", "String");
                    member.SetTargetTypeName("Windows.UI.Xaml.UIElement");
                    member.SetIsDependencyProperty();
                    member.SetIsAttachable();
                    member.Getter = get_271_DesignTime_Date;
                    member.Setter = set_271_DesignTime_Date;
                    break;
                case "UwpDesignTimeData.DesignTime.Source":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("UwpDesignTimeData.DesignTime");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Source", "Windows.UI.Xaml.Media.ImageSource");
                    member.SetTargetTypeName("Windows.UI.Xaml.UIElement");
                    member.SetIsDependencyProperty();
                    member.SetIsAttachable();
                    member.Getter = get_272_DesignTime_Source;
                    member.Setter = set_272_DesignTime_Source;
                    break;
                case "UwpDesignTimeData.DesignTime.FlowDirection":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("UwpDesignTimeData.DesignTime");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "FlowDirection", "Windows.UI.Xaml.FlowDirection");
                    member.SetTargetTypeName("Windows.UI.Xaml.UIElement");
                    member.SetIsDependencyProperty();
                    member.SetIsAttachable();
                    member.Getter = get_273_DesignTime_FlowDirection;
                    member.Setter = set_273_DesignTime_FlowDirection;
                    break;
                case "UwpDesignTimeData.DesignTime.Offset":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("UwpDesignTimeData.DesignTime");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Offset", "Double");
                    member.SetTargetTypeName("Windows.UI.Xaml.Media.GradientStop");
                    member.SetIsDependencyProperty();
                    member.SetIsAttachable();
                    member.Getter = get_274_DesignTime_Offset;
                    member.Setter = set_274_DesignTime_Offset;
                    break;
                case "ElbeRa.DashboardPage.NavigationHelper":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.DashboardPage");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "NavigationHelper", "fenviLor.Common.NavigationHelper");
                    member.Getter = get_275_DashboardPage_NavigationHelper;
                    member.SetIsReadOnly();
                    break;
                case "ElbeRa.DashboardPage.Weeks":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.DashboardPage");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Weeks", "System.Collections.ObjectModel.ObservableCollection`1<ElbeRa.Classes.DataModel.WeekItem>");
                    member.Getter = get_276_DashboardPage_Weeks;
                    member.Setter = set_276_DashboardPage_Weeks;
                    break;
                case "ElbeRa.DashboardPage.CoursesProgress":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.DashboardPage");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "CoursesProgress", "Single");
                    member.Getter = get_277_DashboardPage_CoursesProgress;
                    member.Setter = set_277_DashboardPage_CoursesProgress;
                    break;
                case "ElbeRa.DashboardPage.coursesParsed":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.DashboardPage");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "coursesParsed", "Int32");
                    member.Getter = get_278_DashboardPage_coursesParsed;
                    member.Setter = set_278_DashboardPage_coursesParsed;
                    break;
                case "ElbeRa.ProfilePage.NavigationHelper":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("ElbeRa.ProfilePage");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "NavigationHelper", "fenviLor.Common.NavigationHelper");
                    member.Getter = get_279_ProfilePage_NavigationHelper;
                    member.SetIsReadOnly();
                    break;
                case "Windows.UI.Color.A":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Windows.UI.Color");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "A", "Byte");
                    member.Getter = get_280_Color_A;
                    member.Setter = set_280_Color_A;
                    break;
                case "Windows.UI.Color.B":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Windows.UI.Color");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "B", "Byte");
                    member.Getter = get_281_Color_B;
                    member.Setter = set_281_Color_B;
                    break;
                case "Windows.UI.Color.G":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Windows.UI.Color");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "G", "Byte");
                    member.Getter = get_282_Color_G;
                    member.Setter = set_282_Color_G;
                    break;
                case "Windows.UI.Color.R":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Windows.UI.Color");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "R", "Byte");
                    member.Getter = get_283_Color_R;
                    member.Setter = set_283_Color_R;
                    break;
                case "C1.Xaml.FlexViewer.C1FlexViewer.MinTopSearchBarWidth":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.C1FlexViewer");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "MinTopSearchBarWidth", "Double");
                    member.SetIsDependencyProperty();
                    member.Getter = get_284_C1FlexViewer_MinTopSearchBarWidth;
                    member.Setter = set_284_C1FlexViewer_MinTopSearchBarWidth;
                    break;
                case "C1.Xaml.FlexViewer.C1FlexViewer.MinExpandedContentWidth":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.C1FlexViewer");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "MinExpandedContentWidth", "Double");
                    member.SetIsDependencyProperty();
                    member.Getter = get_285_C1FlexViewer_MinExpandedContentWidth;
                    member.Setter = set_285_C1FlexViewer_MinExpandedContentWidth;
                    break;
                case "C1.Xaml.FlexViewer.C1FlexViewer.MinToolPanelWidth":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.C1FlexViewer");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "MinToolPanelWidth", "Double");
                    member.SetIsDependencyProperty();
                    member.Getter = get_286_C1FlexViewer_MinToolPanelWidth;
                    member.Setter = set_286_C1FlexViewer_MinToolPanelWidth;
                    break;
                case "C1.Xaml.FlexViewer.C1FlexViewer.MinPreviewPanelWidth":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.C1FlexViewer");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "MinPreviewPanelWidth", "Double");
                    member.SetIsDependencyProperty();
                    member.Getter = get_287_C1FlexViewer_MinPreviewPanelWidth;
                    member.Setter = set_287_C1FlexViewer_MinPreviewPanelWidth;
                    break;
                case "C1.Xaml.FlexViewer.C1FlexViewer.IsExpandedContent":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.C1FlexViewer");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "IsExpandedContent", "Boolean");
                    member.Getter = get_288_C1FlexViewer_IsExpandedContent;
                    member.SetIsReadOnly();
                    break;
                case "C1.Xaml.FlexViewer.C1FlexViewer.ToolMenuItems":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.C1FlexViewer");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "ToolMenuItems", "System.Collections.ObjectModel.ObservableCollection`1<C1.Xaml.FlexViewer.ToolMenuItem>");
                    member.Getter = get_289_C1FlexViewer_ToolMenuItems;
                    member.SetIsReadOnly();
                    break;
                case "C1.Xaml.FlexViewer.ToolMenuItem.Tool":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.ToolMenuItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Tool", "C1.Xaml.FlexViewer.FlexViewerTool");
                    member.Getter = get_290_ToolMenuItem_Tool;
                    member.SetIsReadOnly();
                    break;
                case "C1.Xaml.FlexViewer.ToolMenuItem.Glyph":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.ToolMenuItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Glyph", "String");
                    member.Getter = get_291_ToolMenuItem_Glyph;
                    member.Setter = set_291_ToolMenuItem_Glyph;
                    break;
                case "C1.Xaml.FlexViewer.ToolMenuItem.Label":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.ToolMenuItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Label", "String");
                    member.Getter = get_292_ToolMenuItem_Label;
                    member.Setter = set_292_ToolMenuItem_Label;
                    break;
                case "C1.Xaml.FlexViewer.ToolMenuItem.IsEnabled":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.ToolMenuItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "IsEnabled", "Boolean");
                    member.Getter = get_293_ToolMenuItem_IsEnabled;
                    member.Setter = set_293_ToolMenuItem_IsEnabled;
                    break;
                case "C1.Xaml.FlexViewer.ToolMenuItem.Visibility":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.ToolMenuItem");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Visibility", "Windows.UI.Xaml.Visibility");
                    member.Getter = get_294_ToolMenuItem_Visibility;
                    member.Setter = set_294_ToolMenuItem_Visibility;
                    break;
                case "C1.Xaml.FlexViewer.C1FlexViewer.ExpandedSplitViewMode":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.C1FlexViewer");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "ExpandedSplitViewMode", "Windows.UI.Xaml.Controls.SplitViewDisplayMode");
                    member.SetIsDependencyProperty();
                    member.Getter = get_295_C1FlexViewer_ExpandedSplitViewMode;
                    member.Setter = set_295_C1FlexViewer_ExpandedSplitViewMode;
                    break;
                case "C1.Xaml.FlexViewer.C1FlexViewer.MinExpandedSplitViewWidth":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.C1FlexViewer");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "MinExpandedSplitViewWidth", "Double");
                    member.SetIsDependencyProperty();
                    member.Getter = get_296_C1FlexViewer_MinExpandedSplitViewWidth;
                    member.Setter = set_296_C1FlexViewer_MinExpandedSplitViewWidth;
                    break;
                case "C1.Xaml.FlexViewer.C1FlexViewer.ToolMenuWidth":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.C1FlexViewer");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "ToolMenuWidth", "Double");
                    member.SetIsDependencyProperty();
                    member.Getter = get_297_C1FlexViewer_ToolMenuWidth;
                    member.Setter = set_297_C1FlexViewer_ToolMenuWidth;
                    break;
                case "C1.Xaml.FlexViewer.C1FlexViewer.PrintCommand":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.C1FlexViewer");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "PrintCommand", "System.Windows.Input.ICommand");
                    member.SetIsDependencyProperty();
                    member.Getter = get_298_C1FlexViewer_PrintCommand;
                    member.SetIsReadOnly();
                    break;
                case "C1.Xaml.FlexViewer.C1FlexViewer.FirstPageCommand":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.C1FlexViewer");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "FirstPageCommand", "System.Windows.Input.ICommand");
                    member.SetIsDependencyProperty();
                    member.Getter = get_299_C1FlexViewer_FirstPageCommand;
                    member.SetIsReadOnly();
                    break;
                case "C1.Xaml.FlexViewer.C1FlexViewer.PreviousPageCommand":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.C1FlexViewer");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "PreviousPageCommand", "System.Windows.Input.ICommand");
                    member.SetIsDependencyProperty();
                    member.Getter = get_300_C1FlexViewer_PreviousPageCommand;
                    member.SetIsReadOnly();
                    break;
                case "C1.Xaml.FlexViewer.C1FlexViewer.NextPageCommand":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.C1FlexViewer");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "NextPageCommand", "System.Windows.Input.ICommand");
                    member.SetIsDependencyProperty();
                    member.Getter = get_301_C1FlexViewer_NextPageCommand;
                    member.SetIsReadOnly();
                    break;
                case "C1.Xaml.FlexViewer.C1FlexViewer.LastPageCommand":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.C1FlexViewer");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "LastPageCommand", "System.Windows.Input.ICommand");
                    member.SetIsDependencyProperty();
                    member.Getter = get_302_C1FlexViewer_LastPageCommand;
                    member.SetIsReadOnly();
                    break;
                case "C1.Xaml.FlexViewer.C1FlexViewer.NavigateBackwardCommand":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.C1FlexViewer");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "NavigateBackwardCommand", "System.Windows.Input.ICommand");
                    member.SetIsDependencyProperty();
                    member.Getter = get_303_C1FlexViewer_NavigateBackwardCommand;
                    member.SetIsReadOnly();
                    break;
                case "C1.Xaml.FlexViewer.C1FlexViewer.NavigateForwardCommand":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.C1FlexViewer");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "NavigateForwardCommand", "System.Windows.Input.ICommand");
                    member.SetIsDependencyProperty();
                    member.Getter = get_304_C1FlexViewer_NavigateForwardCommand;
                    member.SetIsReadOnly();
                    break;
                case "C1.Xaml.FlexViewer.C1FlexViewer.SelectAllCommand":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.C1FlexViewer");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "SelectAllCommand", "System.Windows.Input.ICommand");
                    member.SetIsDependencyProperty();
                    member.Getter = get_305_C1FlexViewer_SelectAllCommand;
                    member.SetIsReadOnly();
                    break;
                case "C1.Xaml.FlexViewer.C1FlexViewer.DeselectAllCommand":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.C1FlexViewer");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "DeselectAllCommand", "System.Windows.Input.ICommand");
                    member.SetIsDependencyProperty();
                    member.Getter = get_306_C1FlexViewer_DeselectAllCommand;
                    member.SetIsReadOnly();
                    break;
                case "C1.Xaml.FlexViewer.C1FlexViewer.CopyTextCommand":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.C1FlexViewer");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "CopyTextCommand", "System.Windows.Input.ICommand");
                    member.SetIsDependencyProperty();
                    member.Getter = get_307_C1FlexViewer_CopyTextCommand;
                    member.SetIsReadOnly();
                    break;
                case "C1.Xaml.FlexViewer.C1FlexViewer.ActualSizeCommand":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.C1FlexViewer");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "ActualSizeCommand", "System.Windows.Input.ICommand");
                    member.SetIsDependencyProperty();
                    member.Getter = get_308_C1FlexViewer_ActualSizeCommand;
                    member.SetIsReadOnly();
                    break;
                case "C1.Xaml.FlexViewer.C1FlexViewer.PageWidthCommand":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.C1FlexViewer");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "PageWidthCommand", "System.Windows.Input.ICommand");
                    member.SetIsDependencyProperty();
                    member.Getter = get_309_C1FlexViewer_PageWidthCommand;
                    member.SetIsReadOnly();
                    break;
                case "C1.Xaml.FlexViewer.C1FlexViewer.WholePageCommand":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.C1FlexViewer");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "WholePageCommand", "System.Windows.Input.ICommand");
                    member.SetIsDependencyProperty();
                    member.Getter = get_310_C1FlexViewer_WholePageCommand;
                    member.SetIsReadOnly();
                    break;
                case "C1.Xaml.FlexViewer.C1FlexViewer.RotateClockwiseCommand":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.C1FlexViewer");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "RotateClockwiseCommand", "System.Windows.Input.ICommand");
                    member.SetIsDependencyProperty();
                    member.Getter = get_311_C1FlexViewer_RotateClockwiseCommand;
                    member.SetIsReadOnly();
                    break;
                case "C1.Xaml.FlexViewer.C1FlexViewer.RotateCounterClockwiseCommand":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.C1FlexViewer");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "RotateCounterClockwiseCommand", "System.Windows.Input.ICommand");
                    member.SetIsDependencyProperty();
                    member.Getter = get_312_C1FlexViewer_RotateCounterClockwiseCommand;
                    member.SetIsReadOnly();
                    break;
                case "C1.Xaml.FlexViewer.C1FlexViewer.OnePageViewCommand":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.C1FlexViewer");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "OnePageViewCommand", "System.Windows.Input.ICommand");
                    member.SetIsDependencyProperty();
                    member.Getter = get_313_C1FlexViewer_OnePageViewCommand;
                    member.SetIsReadOnly();
                    break;
                case "C1.Xaml.FlexViewer.C1FlexViewer.FacingPagesCommand":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.C1FlexViewer");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "FacingPagesCommand", "System.Windows.Input.ICommand");
                    member.SetIsDependencyProperty();
                    member.Getter = get_314_C1FlexViewer_FacingPagesCommand;
                    member.SetIsReadOnly();
                    break;
                case "C1.Xaml.FlexViewer.C1FlexViewer.TwoPagesViewCommand":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.C1FlexViewer");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "TwoPagesViewCommand", "System.Windows.Input.ICommand");
                    member.SetIsDependencyProperty();
                    member.Getter = get_315_C1FlexViewer_TwoPagesViewCommand;
                    member.SetIsReadOnly();
                    break;
                case "C1.Xaml.FlexViewer.C1FlexViewer.FourPagesViewCommand":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.C1FlexViewer");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "FourPagesViewCommand", "System.Windows.Input.ICommand");
                    member.SetIsDependencyProperty();
                    member.Getter = get_316_C1FlexViewer_FourPagesViewCommand;
                    member.SetIsReadOnly();
                    break;
                case "C1.Xaml.FlexViewer.C1FlexViewer.EightPagesViewCommand":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.C1FlexViewer");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "EightPagesViewCommand", "System.Windows.Input.ICommand");
                    member.SetIsDependencyProperty();
                    member.Getter = get_317_C1FlexViewer_EightPagesViewCommand;
                    member.SetIsReadOnly();
                    break;
                case "C1.Xaml.FlexViewer.C1FlexViewer.OneRowViewCommand":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.C1FlexViewer");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "OneRowViewCommand", "System.Windows.Input.ICommand");
                    member.SetIsDependencyProperty();
                    member.Getter = get_318_C1FlexViewer_OneRowViewCommand;
                    member.SetIsReadOnly();
                    break;
                case "C1.Xaml.FlexViewer.C1FlexViewer.TwoRowsViewCommand":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.C1FlexViewer");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "TwoRowsViewCommand", "System.Windows.Input.ICommand");
                    member.SetIsDependencyProperty();
                    member.Getter = get_319_C1FlexViewer_TwoRowsViewCommand;
                    member.SetIsReadOnly();
                    break;
                case "C1.Xaml.FlexViewer.C1FlexViewer.ThreeRowsViewCommand":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.C1FlexViewer");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "ThreeRowsViewCommand", "System.Windows.Input.ICommand");
                    member.SetIsDependencyProperty();
                    member.Getter = get_320_C1FlexViewer_ThreeRowsViewCommand;
                    member.SetIsReadOnly();
                    break;
                case "C1.Xaml.FlexViewer.C1FlexViewer.Pane":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.C1FlexViewer");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Pane", "C1.Xaml.FlexViewer.C1FlexViewerPane");
                    member.Getter = get_321_C1FlexViewer_Pane;
                    member.SetIsReadOnly();
                    break;
                case "C1.Xaml.FlexViewer.C1FlexViewer.DocumentSource":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.C1FlexViewer");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "DocumentSource", "C1.Xaml.Document.C1DocumentSource");
                    member.SetIsDependencyProperty();
                    member.Getter = get_322_C1FlexViewer_DocumentSource;
                    member.Setter = set_322_C1FlexViewer_DocumentSource;
                    break;
                case "C1.Xaml.FlexViewer.C1FlexViewer.PageAreaPadding":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.C1FlexViewer");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "PageAreaPadding", "Windows.UI.Xaml.Thickness");
                    member.SetIsDependencyProperty();
                    member.Getter = get_323_C1FlexViewer_PageAreaPadding;
                    member.Setter = set_323_C1FlexViewer_PageAreaPadding;
                    break;
                case "C1.Xaml.FlexViewer.C1FlexViewer.RotateView":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.C1FlexViewer");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "RotateView", "C1.Xaml.FlexViewer.FlexViewerRotateView");
                    member.SetIsDependencyProperty();
                    member.Getter = get_324_C1FlexViewer_RotateView;
                    member.Setter = set_324_C1FlexViewer_RotateView;
                    break;
                case "C1.Xaml.FlexViewer.C1FlexViewer.NonPaginatedContentAlignment":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.C1FlexViewer");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "NonPaginatedContentAlignment", "C1.Xaml.FlexViewer.FlexViewerContentAlignment");
                    member.SetIsDependencyProperty();
                    member.Getter = get_325_C1FlexViewer_NonPaginatedContentAlignment;
                    member.Setter = set_325_C1FlexViewer_NonPaginatedContentAlignment;
                    break;
                case "C1.Xaml.FlexViewer.C1FlexViewer.Continuous":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.C1FlexViewer");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Continuous", "Boolean");
                    member.SetIsDependencyProperty();
                    member.Getter = get_326_C1FlexViewer_Continuous;
                    member.Setter = set_326_C1FlexViewer_Continuous;
                    break;
                case "C1.Xaml.FlexViewer.C1FlexViewer.WideLayout":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.C1FlexViewer");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "WideLayout", "Boolean");
                    member.SetIsDependencyProperty();
                    member.Getter = get_327_C1FlexViewer_WideLayout;
                    member.Setter = set_327_C1FlexViewer_WideLayout;
                    break;
                case "C1.Xaml.FlexViewer.C1FlexViewer.FacingPages":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.C1FlexViewer");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "FacingPages", "Boolean");
                    member.SetIsDependencyProperty();
                    member.Getter = get_328_C1FlexViewer_FacingPages;
                    member.Setter = set_328_C1FlexViewer_FacingPages;
                    break;
                case "C1.Xaml.FlexViewer.C1FlexViewer.PageRows":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.C1FlexViewer");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "PageRows", "Int32");
                    member.SetIsDependencyProperty();
                    member.Getter = get_329_C1FlexViewer_PageRows;
                    member.Setter = set_329_C1FlexViewer_PageRows;
                    break;
                case "C1.Xaml.FlexViewer.C1FlexViewer.PageColumns":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.C1FlexViewer");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "PageColumns", "Int32");
                    member.SetIsDependencyProperty();
                    member.Getter = get_330_C1FlexViewer_PageColumns;
                    member.Setter = set_330_C1FlexViewer_PageColumns;
                    break;
                case "C1.Xaml.FlexViewer.C1FlexViewer.LinkOverpan":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.C1FlexViewer");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "LinkOverpan", "Windows.UI.Xaml.Thickness");
                    member.SetIsDependencyProperty();
                    member.Getter = get_331_C1FlexViewer_LinkOverpan;
                    member.Setter = set_331_C1FlexViewer_LinkOverpan;
                    break;
                case "C1.Xaml.FlexViewer.C1FlexViewer.PageOverpan":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.C1FlexViewer");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "PageOverpan", "Windows.UI.Xaml.Thickness");
                    member.SetIsDependencyProperty();
                    member.Getter = get_332_C1FlexViewer_PageOverpan;
                    member.Setter = set_332_C1FlexViewer_PageOverpan;
                    break;
                case "C1.Xaml.FlexViewer.C1FlexViewer.PageSpacing":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.C1FlexViewer");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "PageSpacing", "Windows.Foundation.Size");
                    member.SetIsDependencyProperty();
                    member.Getter = get_333_C1FlexViewer_PageSpacing;
                    member.Setter = set_333_C1FlexViewer_PageSpacing;
                    break;
                case "C1.Xaml.FlexViewer.C1FlexViewer.LoadingPageSize":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.C1FlexViewer");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "LoadingPageSize", "Windows.Foundation.Size");
                    member.SetIsDependencyProperty();
                    member.Getter = get_334_C1FlexViewer_LoadingPageSize;
                    member.Setter = set_334_C1FlexViewer_LoadingPageSize;
                    break;
                case "C1.Xaml.FlexViewer.C1FlexViewer.ZoomMode":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.C1FlexViewer");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "ZoomMode", "C1.Xaml.FlexViewer.FlexViewerZoomMode");
                    member.SetIsDependencyProperty();
                    member.Getter = get_335_C1FlexViewer_ZoomMode;
                    member.Setter = set_335_C1FlexViewer_ZoomMode;
                    break;
                case "C1.Xaml.FlexViewer.C1FlexViewer.ZoomFactor":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.C1FlexViewer");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "ZoomFactor", "Double");
                    member.SetIsDependencyProperty();
                    member.Getter = get_336_C1FlexViewer_ZoomFactor;
                    member.Setter = set_336_C1FlexViewer_ZoomFactor;
                    break;
                case "C1.Xaml.FlexViewer.C1FlexViewer.PageBorderBrush":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.C1FlexViewer");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "PageBorderBrush", "Windows.UI.Xaml.Media.SolidColorBrush");
                    member.SetIsDependencyProperty();
                    member.Getter = get_337_C1FlexViewer_PageBorderBrush;
                    member.Setter = set_337_C1FlexViewer_PageBorderBrush;
                    break;
                case "C1.Xaml.FlexViewer.C1FlexViewer.PageAreaBackground":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.C1FlexViewer");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "PageAreaBackground", "Windows.UI.Xaml.Media.SolidColorBrush");
                    member.SetIsDependencyProperty();
                    member.Getter = get_338_C1FlexViewer_PageAreaBackground;
                    member.Setter = set_338_C1FlexViewer_PageAreaBackground;
                    break;
                case "C1.Xaml.FlexViewer.C1FlexViewer.PageBackground":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.C1FlexViewer");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "PageBackground", "Windows.UI.Xaml.Media.SolidColorBrush");
                    member.SetIsDependencyProperty();
                    member.Getter = get_339_C1FlexViewer_PageBackground;
                    member.Setter = set_339_C1FlexViewer_PageBackground;
                    break;
                case "C1.Xaml.FlexViewer.C1FlexViewer.StatusBackground":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.C1FlexViewer");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "StatusBackground", "Windows.UI.Xaml.Media.Brush");
                    member.SetIsDependencyProperty();
                    member.Getter = get_340_C1FlexViewer_StatusBackground;
                    member.Setter = set_340_C1FlexViewer_StatusBackground;
                    break;
                case "C1.Xaml.FlexViewer.C1FlexViewer.StatusBorderBrush":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.C1FlexViewer");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "StatusBorderBrush", "Windows.UI.Xaml.Media.Brush");
                    member.SetIsDependencyProperty();
                    member.Getter = get_341_C1FlexViewer_StatusBorderBrush;
                    member.Setter = set_341_C1FlexViewer_StatusBorderBrush;
                    break;
                case "C1.Xaml.FlexViewer.C1FlexViewer.StatusForeground":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.C1FlexViewer");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "StatusForeground", "Windows.UI.Xaml.Media.Brush");
                    member.SetIsDependencyProperty();
                    member.Getter = get_342_C1FlexViewer_StatusForeground;
                    member.Setter = set_342_C1FlexViewer_StatusForeground;
                    break;
                case "C1.Xaml.FlexViewer.C1FlexViewer.ThumbnailPageNumBackground":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.C1FlexViewer");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "ThumbnailPageNumBackground", "Windows.UI.Xaml.Media.Brush");
                    member.SetIsDependencyProperty();
                    member.Getter = get_343_C1FlexViewer_ThumbnailPageNumBackground;
                    member.Setter = set_343_C1FlexViewer_ThumbnailPageNumBackground;
                    break;
                case "C1.Xaml.FlexViewer.C1FlexViewer.ThumbnailPageNumForeground":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.C1FlexViewer");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "ThumbnailPageNumForeground", "Windows.UI.Xaml.Media.Brush");
                    member.SetIsDependencyProperty();
                    member.Getter = get_344_C1FlexViewer_ThumbnailPageNumForeground;
                    member.Setter = set_344_C1FlexViewer_ThumbnailPageNumForeground;
                    break;
                case "C1.Xaml.FlexViewer.C1FlexViewer.ThumbnailSelectedBackground":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.C1FlexViewer");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "ThumbnailSelectedBackground", "Windows.UI.Xaml.Media.Brush");
                    member.SetIsDependencyProperty();
                    member.Getter = get_345_C1FlexViewer_ThumbnailSelectedBackground;
                    member.Setter = set_345_C1FlexViewer_ThumbnailSelectedBackground;
                    break;
                case "C1.Xaml.FlexViewer.C1FlexViewer.ThumbnailSelectedOverBackground":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.C1FlexViewer");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "ThumbnailSelectedOverBackground", "Windows.UI.Xaml.Media.Brush");
                    member.SetIsDependencyProperty();
                    member.Getter = get_346_C1FlexViewer_ThumbnailSelectedOverBackground;
                    member.Setter = set_346_C1FlexViewer_ThumbnailSelectedOverBackground;
                    break;
                case "C1.Xaml.FlexViewer.C1FlexViewer.ThumbnailOverBackground":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.C1FlexViewer");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "ThumbnailOverBackground", "Windows.UI.Xaml.Media.Brush");
                    member.SetIsDependencyProperty();
                    member.Getter = get_347_C1FlexViewer_ThumbnailOverBackground;
                    member.Setter = set_347_C1FlexViewer_ThumbnailOverBackground;
                    break;
                case "C1.Xaml.FlexViewer.C1FlexViewer.ThumbnailScale":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.C1FlexViewer");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "ThumbnailScale", "Single");
                    member.SetIsDependencyProperty();
                    member.Getter = get_348_C1FlexViewer_ThumbnailScale;
                    member.Setter = set_348_C1FlexViewer_ThumbnailScale;
                    break;
                case "C1.Xaml.FlexViewer.C1FlexViewer.ActiveTool":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.C1FlexViewer");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "ActiveTool", "C1.Xaml.FlexViewer.FlexViewerTool");
                    member.Getter = get_349_C1FlexViewer_ActiveTool;
                    member.SetIsReadOnly();
                    break;
                case "C1.Xaml.FlexViewer.C1FlexViewer.UseIncrementalSearch":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.C1FlexViewer");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "UseIncrementalSearch", "Boolean");
                    member.SetIsDependencyProperty();
                    member.Getter = get_350_C1FlexViewer_UseIncrementalSearch;
                    member.Setter = set_350_C1FlexViewer_UseIncrementalSearch;
                    break;
                case "C1.Xaml.FlexViewer.C1FlexViewer.CollectSearchHistory":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.C1FlexViewer");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "CollectSearchHistory", "Boolean");
                    member.SetIsDependencyProperty();
                    member.Getter = get_351_C1FlexViewer_CollectSearchHistory;
                    member.Setter = set_351_C1FlexViewer_CollectSearchHistory;
                    break;
                case "C1.Xaml.FlexViewer.C1FlexViewer.MatchWholeWord":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.C1FlexViewer");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "MatchWholeWord", "Boolean");
                    member.SetIsDependencyProperty();
                    member.Getter = get_352_C1FlexViewer_MatchWholeWord;
                    member.Setter = set_352_C1FlexViewer_MatchWholeWord;
                    break;
                case "C1.Xaml.FlexViewer.C1FlexViewer.MatchCase":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.C1FlexViewer");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "MatchCase", "Boolean");
                    member.SetIsDependencyProperty();
                    member.Getter = get_353_C1FlexViewer_MatchCase;
                    member.Setter = set_353_C1FlexViewer_MatchCase;
                    break;
                case "C1.Xaml.FlexViewer.C1FlexViewer.LimitSearchToCurrentPage":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.C1FlexViewer");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "LimitSearchToCurrentPage", "Boolean");
                    member.SetIsDependencyProperty();
                    member.Getter = get_354_C1FlexViewer_LimitSearchToCurrentPage;
                    member.Setter = set_354_C1FlexViewer_LimitSearchToCurrentPage;
                    break;
                case "C1.Xaml.FlexViewer.C1FlexViewer.SearchHistory":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.FlexViewer.C1FlexViewer");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "SearchHistory", "System.Collections.Generic.List`1<String>");
                    member.Getter = get_355_C1FlexViewer_SearchHistory;
                    member.SetIsReadOnly();
                    break;
                case "C1.Xaml.DxToolkit.DxProvider.ImageSource":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.DxToolkit.DxProvider");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "ImageSource", "Windows.UI.Xaml.Media.ImageSource");
                    member.Getter = get_356_DxProvider_ImageSource;
                    member.SetIsReadOnly();
                    break;
                case "C1.Xaml.DxToolkit.DxProvider.ImageWidth":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.DxToolkit.DxProvider");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "ImageWidth", "Double");
                    member.Getter = get_357_DxProvider_ImageWidth;
                    member.SetIsReadOnly();
                    break;
                case "C1.Xaml.DxToolkit.DxProvider.ImageHeight":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("C1.Xaml.DxToolkit.DxProvider");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "ImageHeight", "Double");
                    member.Getter = get_358_DxProvider_ImageHeight;
                    member.SetIsReadOnly();
                    break;
                case "Microsoft.UI.Xaml.Controls.IconSource.Foreground":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.IconSource");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Foreground", "Windows.UI.Xaml.Media.Brush");
                    member.SetIsDependencyProperty();
                    member.Getter = get_359_IconSource_Foreground;
                    member.Setter = set_359_IconSource_Foreground;
                    break;
                case "Microsoft.UI.Xaml.Controls.TreeViewNode.IsExpanded":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "IsExpanded", "Boolean");
                    member.SetIsDependencyProperty();
                    member.Getter = get_360_TreeViewNode_IsExpanded;
                    member.Setter = set_360_TreeViewNode_IsExpanded;
                    break;
                case "Microsoft.UI.Xaml.Controls.TreeViewNode.HasUnrealizedChildren":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "HasUnrealizedChildren", "Boolean");
                    member.Getter = get_361_TreeViewNode_HasUnrealizedChildren;
                    member.Setter = set_361_TreeViewNode_HasUnrealizedChildren;
                    break;
                case "Microsoft.UI.Xaml.Controls.TreeViewNode.Content":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Content", "Object");
                    member.SetIsDependencyProperty();
                    member.Getter = get_362_TreeViewNode_Content;
                    member.Setter = set_362_TreeViewNode_Content;
                    break;
                case "Microsoft.UI.Xaml.Controls.TreeViewNode.Children":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Children", "System.Collections.Generic.IList`1<Microsoft.UI.Xaml.Controls.TreeViewNode>");
                    member.Getter = get_363_TreeViewNode_Children;
                    member.SetIsReadOnly();
                    break;
                case "Microsoft.UI.Xaml.Controls.TreeViewNode.Depth":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Depth", "Int32");
                    member.SetIsDependencyProperty();
                    member.Getter = get_364_TreeViewNode_Depth;
                    member.SetIsReadOnly();
                    break;
                case "Microsoft.UI.Xaml.Controls.TreeViewNode.HasChildren":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "HasChildren", "Boolean");
                    member.SetIsDependencyProperty();
                    member.Getter = get_365_TreeViewNode_HasChildren;
                    member.SetIsReadOnly();
                    break;
                case "Microsoft.UI.Xaml.Controls.TreeViewNode.Parent":
                    utype = (global::ElbeRa.ElbeRa_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
                    member = new global::ElbeRa.ElbeRa_XamlTypeInfo.XamlMember(this, "Parent", "Microsoft.UI.Xaml.Controls.TreeViewNode");
                    member.Getter = get_366_TreeViewNode_Parent;
                    member.SetIsReadOnly();
                    break;
            }
            return member;
        }
    }
}
