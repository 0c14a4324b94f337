namespace ElbeRa.ElbeRa_XamlTypeInfo
{
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Diagnostics;
    using global::Windows.UI.Xaml;
    using global::Windows.UI.Xaml.Controls;
    using global::Windows.UI.Xaml.Controls.Primitives;
    using global::Windows.UI.Xaml.Data;
    using global::Windows.UI.Xaml.Interop;
    using global::Windows.UI.Xaml.Markup;
    using global::Windows.UI.Xaml.Media;
    using global::Windows.UI.Xaml.Media.Animation;
    using global::Windows.UI.Xaml.Resources;
    using global::Windows.UI.Xaml.Shapes;

    internal partial class XamlTypeInfoProvider
    {

        private object get_119_FacilitatorPage_NavigationHelper(object instance)
        {
            global::ElbeRa.FacilitatorPage that = (global::ElbeRa.FacilitatorPage)instance;
            return that.NavigationHelper;
        }
        private object get_120_FacilitatorPage_Courses(object instance)
        {
            global::ElbeRa.FacilitatorPage that = (global::ElbeRa.FacilitatorPage)instance;
            return that.Courses;
        }
        private void set_120_FacilitatorPage_Courses(object instance, object Value)
        {
            global::ElbeRa.FacilitatorPage that = (global::ElbeRa.FacilitatorPage)instance;
            that.Courses = (global::System.Collections.ObjectModel.ObservableCollection<global::ElbeRa.Classes.DataModel.CourseItem>)Value;
        }
        private object get_121_FacilitatorPage_Students(object instance)
        {
            global::ElbeRa.FacilitatorPage that = (global::ElbeRa.FacilitatorPage)instance;
            return that.Students;
        }
        private void set_121_FacilitatorPage_Students(object instance, object Value)
        {
            global::ElbeRa.FacilitatorPage that = (global::ElbeRa.FacilitatorPage)instance;
            that.Students = (global::System.Collections.Generic.List<global::ElbeRa.Classes.DataModel.StudentItem>)Value;
        }
        private object get_122_FacilitatorPage_CurrentRun(object instance)
        {
            global::ElbeRa.FacilitatorPage that = (global::ElbeRa.FacilitatorPage)instance;
            return that.CurrentRun;
        }
        private void set_122_FacilitatorPage_CurrentRun(object instance, object Value)
        {
            global::ElbeRa.FacilitatorPage that = (global::ElbeRa.FacilitatorPage)instance;
            that.CurrentRun = (global::ElbeRa.Classes.DataModel.RunItem)Value;
        }
        private object get_123_HelpDeskOverview_NavigationHelper(object instance)
        {
            global::ElbeRa.HelpDeskOverview that = (global::ElbeRa.HelpDeskOverview)instance;
            return that.NavigationHelper;
        }
        private object get_124_HelpDeskOverview_Tickets(object instance)
        {
            global::ElbeRa.HelpDeskOverview that = (global::ElbeRa.HelpDeskOverview)instance;
            return that.Tickets;
        }
        private void set_124_HelpDeskOverview_Tickets(object instance, object Value)
        {
            global::ElbeRa.HelpDeskOverview that = (global::ElbeRa.HelpDeskOverview)instance;
            that.Tickets = (global::System.Collections.ObjectModel.ObservableCollection<global::ElbeRa.Classes.DataModel.TicketResponseModel>)Value;
        }
        private object get_125_TicketResponseModel_guid(object instance)
        {
            global::ElbeRa.Classes.DataModel.TicketResponseModel that = (global::ElbeRa.Classes.DataModel.TicketResponseModel)instance;
            return that.guid;
        }
        private void set_125_TicketResponseModel_guid(object instance, object Value)
        {
            global::ElbeRa.Classes.DataModel.TicketResponseModel that = (global::ElbeRa.Classes.DataModel.TicketResponseModel)instance;
            that.guid = (global::System.Guid)Value;
        }
        private object get_126_HelpdeskPage_NavigationHelper(object instance)
        {
            global::ElbeRa.HelpdeskPage that = (global::ElbeRa.HelpdeskPage)instance;
            return that.NavigationHelper;
        }
        private object get_127_GradeBookPage_NavigationHelper(object instance)
        {
            global::ElbeRa.GradeBookPage that = (global::ElbeRa.GradeBookPage)instance;
            return that.NavigationHelper;
        }
        private object get_128_GradeBookPage_CurrentUnits(object instance)
        {
            global::ElbeRa.GradeBookPage that = (global::ElbeRa.GradeBookPage)instance;
            return that.CurrentUnits;
        }
        private void set_128_GradeBookPage_CurrentUnits(object instance, object Value)
        {
            global::ElbeRa.GradeBookPage that = (global::ElbeRa.GradeBookPage)instance;
            that.CurrentUnits = (global::System.Collections.ObjectModel.ObservableCollection<global::ElbeRa.Classes.DataModel.WeekItem>)Value;
        }
        private object get_129_ItineraryPage_NavigationHelper(object instance)
        {
            global::ElbeRa.ItineraryPage that = (global::ElbeRa.ItineraryPage)instance;
            return that.NavigationHelper;
        }
        private object get_130_ItineraryPage_CurrentUnits(object instance)
        {
            global::ElbeRa.ItineraryPage that = (global::ElbeRa.ItineraryPage)instance;
            return that.CurrentUnits;
        }
        private void set_130_ItineraryPage_CurrentUnits(object instance, object Value)
        {
            global::ElbeRa.ItineraryPage that = (global::ElbeRa.ItineraryPage)instance;
            that.CurrentUnits = (global::System.Collections.ObjectModel.ObservableCollection<global::ElbeRa.Classes.DataModel.WeekItem>)Value;
        }
        private object get_131_LibraryPage_NavigationHelper(object instance)
        {
            global::ElbeRa.LibraryPage that = (global::ElbeRa.LibraryPage)instance;
            return that.NavigationHelper;
        }
        private object get_132_LibraryPage_Courses(object instance)
        {
            global::ElbeRa.LibraryPage that = (global::ElbeRa.LibraryPage)instance;
            return that.Courses;
        }
        private void set_132_LibraryPage_Courses(object instance, object Value)
        {
            global::ElbeRa.LibraryPage that = (global::ElbeRa.LibraryPage)instance;
            that.Courses = (global::System.Collections.ObjectModel.ObservableCollection<global::ElbeRa.Classes.DataModel.CourseItem>)Value;
        }
        private object get_133_LibraryPage_Archived(object instance)
        {
            global::ElbeRa.LibraryPage that = (global::ElbeRa.LibraryPage)instance;
            return that.Archived;
        }
        private void set_133_LibraryPage_Archived(object instance, object Value)
        {
            global::ElbeRa.LibraryPage that = (global::ElbeRa.LibraryPage)instance;
            that.Archived = (global::System.Collections.ObjectModel.ObservableCollection<global::ElbeRa.Classes.DataModel.CourseItem>)Value;
        }
        private object get_134_LibraryPage_Extra(object instance)
        {
            global::ElbeRa.LibraryPage that = (global::ElbeRa.LibraryPage)instance;
            return that.Extra;
        }
        private void set_134_LibraryPage_Extra(object instance, object Value)
        {
            global::ElbeRa.LibraryPage that = (global::ElbeRa.LibraryPage)instance;
            that.Extra = (global::System.Collections.ObjectModel.ObservableCollection<global::ElbeRa.Classes.DataModel.CourseItem>)Value;
        }
        private object get_135_LibraryPage_ComboWeeks(object instance)
        {
            global::ElbeRa.LibraryPage that = (global::ElbeRa.LibraryPage)instance;
            return that.ComboWeeks;
        }
        private void set_135_LibraryPage_ComboWeeks(object instance, object Value)
        {
            global::ElbeRa.LibraryPage that = (global::ElbeRa.LibraryPage)instance;
            that.ComboWeeks = (global::System.Collections.ObjectModel.ObservableCollection<global::ElbeRa.Classes.DataModel.WeekItem>)Value;
        }
        private object get_136_LibraryPage_CoursesProgress(object instance)
        {
            global::ElbeRa.LibraryPage that = (global::ElbeRa.LibraryPage)instance;
            return that.CoursesProgress;
        }
        private void set_136_LibraryPage_CoursesProgress(object instance, object Value)
        {
            global::ElbeRa.LibraryPage that = (global::ElbeRa.LibraryPage)instance;
            that.CoursesProgress = (global::System.Single)Value;
        }
        private object get_137_LibraryPage_coursesParsed(object instance)
        {
            global::ElbeRa.LibraryPage that = (global::ElbeRa.LibraryPage)instance;
            return that.coursesParsed;
        }
        private void set_137_LibraryPage_coursesParsed(object instance, object Value)
        {
            global::ElbeRa.LibraryPage that = (global::ElbeRa.LibraryPage)instance;
            that.coursesParsed = (global::System.Int32)Value;
        }
        private object get_138_Implicit_HideAnimations(object instance)
        {
            return global::Microsoft.Toolkit.Uwp.UI.Animations.Implicit.GetHideAnimations((global::Windows.UI.Xaml.UIElement)instance);
        }
        private void set_138_Implicit_HideAnimations(object instance, object Value)
        {
            global::Microsoft.Toolkit.Uwp.UI.Animations.Implicit.SetHideAnimations((global::Windows.UI.Xaml.UIElement)instance, (global::Microsoft.Toolkit.Uwp.UI.Animations.ImplicitAnimationSet)Value);
        }
        private object get_139_Implicit_ShowAnimations(object instance)
        {
            return global::Microsoft.Toolkit.Uwp.UI.Animations.Implicit.GetShowAnimations((global::Windows.UI.Xaml.UIElement)instance);
        }
        private void set_139_Implicit_ShowAnimations(object instance, object Value)
        {
            global::Microsoft.Toolkit.Uwp.UI.Animations.Implicit.SetShowAnimations((global::Windows.UI.Xaml.UIElement)instance, (global::Microsoft.Toolkit.Uwp.UI.Animations.ImplicitAnimationSet)Value);
        }
        private object get_140_Implicit_Animations(object instance)
        {
            return global::Microsoft.Toolkit.Uwp.UI.Animations.Implicit.GetAnimations((global::Windows.UI.Xaml.UIElement)instance);
        }
        private void set_140_Implicit_Animations(object instance, object Value)
        {
            global::Microsoft.Toolkit.Uwp.UI.Animations.Implicit.SetAnimations((global::Windows.UI.Xaml.UIElement)instance, (global::Microsoft.Toolkit.Uwp.UI.Animations.ImplicitAnimationSet)Value);
        }
        private object get_141_InAppNotification_ShowDismissButton(object instance)
        {
            global::Microsoft.Toolkit.Uwp.UI.Controls.InAppNotification that = (global::Microsoft.Toolkit.Uwp.UI.Controls.InAppNotification)instance;
            return that.ShowDismissButton;
        }
        private void set_141_InAppNotification_ShowDismissButton(object instance, object Value)
        {
            global::Microsoft.Toolkit.Uwp.UI.Controls.InAppNotification that = (global::Microsoft.Toolkit.Uwp.UI.Controls.InAppNotification)instance;
            that.ShowDismissButton = (global::System.Boolean)Value;
        }
        private object get_142_InAppNotification_AnimationDuration(object instance)
        {
            global::Microsoft.Toolkit.Uwp.UI.Controls.InAppNotification that = (global::Microsoft.Toolkit.Uwp.UI.Controls.InAppNotification)instance;
            return that.AnimationDuration;
        }
        private void set_142_InAppNotification_AnimationDuration(object instance, object Value)
        {
            global::Microsoft.Toolkit.Uwp.UI.Controls.InAppNotification that = (global::Microsoft.Toolkit.Uwp.UI.Controls.InAppNotification)instance;
            that.AnimationDuration = (global::System.TimeSpan)Value;
        }
        private object get_143_InAppNotification_VerticalOffset(object instance)
        {
            global::Microsoft.Toolkit.Uwp.UI.Controls.InAppNotification that = (global::Microsoft.Toolkit.Uwp.UI.Controls.InAppNotification)instance;
            return that.VerticalOffset;
        }
        private void set_143_InAppNotification_VerticalOffset(object instance, object Value)
        {
            global::Microsoft.Toolkit.Uwp.UI.Controls.InAppNotification that = (global::Microsoft.Toolkit.Uwp.UI.Controls.InAppNotification)instance;
            that.VerticalOffset = (global::System.Double)Value;
        }
        private object get_144_InAppNotification_HorizontalOffset(object instance)
        {
            global::Microsoft.Toolkit.Uwp.UI.Controls.InAppNotification that = (global::Microsoft.Toolkit.Uwp.UI.Controls.InAppNotification)instance;
            return that.HorizontalOffset;
        }
        private void set_144_InAppNotification_HorizontalOffset(object instance, object Value)
        {
            global::Microsoft.Toolkit.Uwp.UI.Controls.InAppNotification that = (global::Microsoft.Toolkit.Uwp.UI.Controls.InAppNotification)instance;
            that.HorizontalOffset = (global::System.Double)Value;
        }
        private object get_145_InAppNotification_StackMode(object instance)
        {
            global::Microsoft.Toolkit.Uwp.UI.Controls.InAppNotification that = (global::Microsoft.Toolkit.Uwp.UI.Controls.InAppNotification)instance;
            return that.StackMode;
        }
        private void set_145_InAppNotification_StackMode(object instance, object Value)
        {
            global::Microsoft.Toolkit.Uwp.UI.Controls.InAppNotification that = (global::Microsoft.Toolkit.Uwp.UI.Controls.InAppNotification)instance;
            that.StackMode = (global::Microsoft.Toolkit.Uwp.UI.Controls.StackMode)Value;
        }
        private object get_146_InAppNotification_KeyFrameDuration(object instance)
        {
            return global::Microsoft.Toolkit.Uwp.UI.Controls.InAppNotification.GetKeyFrameDuration((global::Windows.UI.Xaml.DependencyObject)instance);
        }
        private void set_146_InAppNotification_KeyFrameDuration(object instance, object Value)
        {
            global::Microsoft.Toolkit.Uwp.UI.Controls.InAppNotification.SetKeyFrameDuration((global::Windows.UI.Xaml.DependencyObject)instance, (global::System.TimeSpan)Value);
        }
        private object get_147_Animation_KeyFrames(object instance)
        {
            global::Microsoft.Toolkit.Uwp.UI.Animations.Animation<global::System.Nullable<global::System.Double>, global::System.Double> that = (global::Microsoft.Toolkit.Uwp.UI.Animations.Animation<global::System.Nullable<global::System.Double>, global::System.Double>)instance;
            return that.KeyFrames;
        }
        private void set_147_Animation_KeyFrames(object instance, object Value)
        {
            global::Microsoft.Toolkit.Uwp.UI.Animations.Animation<global::System.Nullable<global::System.Double>, global::System.Double> that = (global::Microsoft.Toolkit.Uwp.UI.Animations.Animation<global::System.Nullable<global::System.Double>, global::System.Double>)instance;
            that.KeyFrames = (global::System.Collections.Generic.IList<global::Microsoft.Toolkit.Uwp.UI.Animations.IKeyFrame<global::System.Double>>)Value;
        }
        private object get_148_CustomAnimation_Target(object instance)
        {
            global::Microsoft.Toolkit.Uwp.UI.Animations.CustomAnimation<global::System.Nullable<global::System.Double>, global::System.Double> that = (global::Microsoft.Toolkit.Uwp.UI.Animations.CustomAnimation<global::System.Nullable<global::System.Double>, global::System.Double>)instance;
            return that.Target;
        }
        private void set_148_CustomAnimation_Target(object instance, object Value)
        {
            global::Microsoft.Toolkit.Uwp.UI.Animations.CustomAnimation<global::System.Nullable<global::System.Double>, global::System.Double> that = (global::Microsoft.Toolkit.Uwp.UI.Animations.CustomAnimation<global::System.Nullable<global::System.Double>, global::System.Double>)instance;
            that.Target = (global::System.String)Value;
        }
        private object get_149_Animation_Duration(object instance)
        {
            global::Microsoft.Toolkit.Uwp.UI.Animations.Animation that = (global::Microsoft.Toolkit.Uwp.UI.Animations.Animation)instance;
            return that.Duration;
        }
        private void set_149_Animation_Duration(object instance, object Value)
        {
            global::Microsoft.Toolkit.Uwp.UI.Animations.Animation that = (global::Microsoft.Toolkit.Uwp.UI.Animations.Animation)instance;
            that.Duration = (global::System.Nullable<global::System.TimeSpan>)Value;
        }
        private object get_150_Animation_To(object instance)
        {
            global::Microsoft.Toolkit.Uwp.UI.Animations.Animation<global::System.Nullable<global::System.Double>, global::System.Double> that = (global::Microsoft.Toolkit.Uwp.UI.Animations.Animation<global::System.Nullable<global::System.Double>, global::System.Double>)instance;
            return that.To;
        }
        private void set_150_Animation_To(object instance, object Value)
        {
            global::Microsoft.Toolkit.Uwp.UI.Animations.Animation<global::System.Nullable<global::System.Double>, global::System.Double> that = (global::Microsoft.Toolkit.Uwp.UI.Animations.Animation<global::System.Nullable<global::System.Double>, global::System.Double>)instance;
            that.To = (global::System.Nullable<global::System.Double>)Value;
        }
        private object get_151_CustomAnimation_Layer(object instance)
        {
            global::Microsoft.Toolkit.Uwp.UI.Animations.CustomAnimation<global::System.Nullable<global::System.Double>, global::System.Double> that = (global::Microsoft.Toolkit.Uwp.UI.Animations.CustomAnimation<global::System.Nullable<global::System.Double>, global::System.Double>)instance;
            return that.Layer;
        }
        private void set_151_CustomAnimation_Layer(object instance, object Value)
        {
            global::Microsoft.Toolkit.Uwp.UI.Animations.CustomAnimation<global::System.Nullable<global::System.Double>, global::System.Double> that = (global::Microsoft.Toolkit.Uwp.UI.Animations.CustomAnimation<global::System.Nullable<global::System.Double>, global::System.Double>)instance;
            that.Layer = (global::Microsoft.Toolkit.Uwp.UI.Animations.FrameworkLayer)Value;
        }
        private object get_152_ImplicitAnimation_ImplicitTarget(object instance)
        {
            global::Microsoft.Toolkit.Uwp.UI.Animations.ImplicitAnimation<global::System.Nullable<global::System.Double>, global::System.Double> that = (global::Microsoft.Toolkit.Uwp.UI.Animations.ImplicitAnimation<global::System.Nullable<global::System.Double>, global::System.Double>)instance;
            return that.ImplicitTarget;
        }
        private void set_152_ImplicitAnimation_ImplicitTarget(object instance, object Value)
        {
            global::Microsoft.Toolkit.Uwp.UI.Animations.ImplicitAnimation<global::System.Nullable<global::System.Double>, global::System.Double> that = (global::Microsoft.Toolkit.Uwp.UI.Animations.ImplicitAnimation<global::System.Nullable<global::System.Double>, global::System.Double>)instance;
            that.ImplicitTarget = (global::System.String)Value;
        }
        private object get_153_Animation_From(object instance)
        {
            global::Microsoft.Toolkit.Uwp.UI.Animations.Animation<global::System.Nullable<global::System.Double>, global::System.Double> that = (global::Microsoft.Toolkit.Uwp.UI.Animations.Animation<global::System.Nullable<global::System.Double>, global::System.Double>)instance;
            return that.From;
        }
        private void set_153_Animation_From(object instance, object Value)
        {
            global::Microsoft.Toolkit.Uwp.UI.Animations.Animation<global::System.Nullable<global::System.Double>, global::System.Double> that = (global::Microsoft.Toolkit.Uwp.UI.Animations.Animation<global::System.Nullable<global::System.Double>, global::System.Double>)instance;
            that.From = (global::System.Nullable<global::System.Double>)Value;
        }
        private object get_154_Animation_Delay(object instance)
        {
            global::Microsoft.Toolkit.Uwp.UI.Animations.Animation that = (global::Microsoft.Toolkit.Uwp.UI.Animations.Animation)instance;
            return that.Delay;
        }
        private void set_154_Animation_Delay(object instance, object Value)
        {
            global::Microsoft.Toolkit.Uwp.UI.Animations.Animation that = (global::Microsoft.Toolkit.Uwp.UI.Animations.Animation)instance;
            that.Delay = (global::System.Nullable<global::System.TimeSpan>)Value;
        }
        private object get_155_Animation_EasingType(object instance)
        {
            global::Microsoft.Toolkit.Uwp.UI.Animations.Animation that = (global::Microsoft.Toolkit.Uwp.UI.Animations.Animation)instance;
            return that.EasingType;
        }
        private void set_155_Animation_EasingType(object instance, object Value)
        {
            global::Microsoft.Toolkit.Uwp.UI.Animations.Animation that = (global::Microsoft.Toolkit.Uwp.UI.Animations.Animation)instance;
            that.EasingType = (global::System.Nullable<global::Microsoft.Toolkit.Uwp.UI.Animations.EasingType>)Value;
        }
        private object get_156_Animation_EasingMode(object instance)
        {
            global::Microsoft.Toolkit.Uwp.UI.Animations.Animation that = (global::Microsoft.Toolkit.Uwp.UI.Animations.Animation)instance;
            return that.EasingMode;
        }
        private void set_156_Animation_EasingMode(object instance, object Value)
        {
            global::Microsoft.Toolkit.Uwp.UI.Animations.Animation that = (global::Microsoft.Toolkit.Uwp.UI.Animations.Animation)instance;
            that.EasingMode = (global::System.Nullable<global::Windows.UI.Xaml.Media.Animation.EasingMode>)Value;
        }
        private object get_157_Animation_Repeat(object instance)
        {
            global::Microsoft.Toolkit.Uwp.UI.Animations.Animation that = (global::Microsoft.Toolkit.Uwp.UI.Animations.Animation)instance;
            return that.Repeat;
        }
        private void set_157_Animation_Repeat(object instance, object Value)
        {
            global::Microsoft.Toolkit.Uwp.UI.Animations.Animation that = (global::Microsoft.Toolkit.Uwp.UI.Animations.Animation)instance;
            that.Repeat = (global::Microsoft.Toolkit.Uwp.UI.Animations.RepeatOption)Value;
        }
        private object get_158_Animation_DelayBehavior(object instance)
        {
            global::Microsoft.Toolkit.Uwp.UI.Animations.Animation that = (global::Microsoft.Toolkit.Uwp.UI.Animations.Animation)instance;
            return that.DelayBehavior;
        }
        private void set_158_Animation_DelayBehavior(object instance, object Value)
        {
            global::Microsoft.Toolkit.Uwp.UI.Animations.Animation that = (global::Microsoft.Toolkit.Uwp.UI.Animations.Animation)instance;
            that.DelayBehavior = (global::Windows.UI.Composition.AnimationDelayBehavior)Value;
        }
        private object get_159_Effects_Shadow(object instance)
        {
            return global::Microsoft.Toolkit.Uwp.UI.Effects.GetShadow((global::Windows.UI.Xaml.FrameworkElement)instance);
        }
        private void set_159_Effects_Shadow(object instance, object Value)
        {
            global::Microsoft.Toolkit.Uwp.UI.Effects.SetShadow((global::Windows.UI.Xaml.FrameworkElement)instance, (global::Microsoft.Toolkit.Uwp.UI.AttachedShadowBase)Value);
        }
        private object get_160_AttachedShadowBase_Offset(object instance)
        {
            global::Microsoft.Toolkit.Uwp.UI.AttachedShadowBase that = (global::Microsoft.Toolkit.Uwp.UI.AttachedShadowBase)instance;
            return that.Offset;
        }
        private void set_160_AttachedShadowBase_Offset(object instance, object Value)
        {
            global::Microsoft.Toolkit.Uwp.UI.AttachedShadowBase that = (global::Microsoft.Toolkit.Uwp.UI.AttachedShadowBase)instance;
            that.Offset = (global::System.String)Value;
        }
        private object get_161_AttachedCardShadow_CornerRadius(object instance)
        {
            global::Microsoft.Toolkit.Uwp.UI.Media.AttachedCardShadow that = (global::Microsoft.Toolkit.Uwp.UI.Media.AttachedCardShadow)instance;
            return that.CornerRadius;
        }
        private void set_161_AttachedCardShadow_CornerRadius(object instance, object Value)
        {
            global::Microsoft.Toolkit.Uwp.UI.Media.AttachedCardShadow that = (global::Microsoft.Toolkit.Uwp.UI.Media.AttachedCardShadow)instance;
            that.CornerRadius = (global::System.Double)Value;
        }
        private object get_162_AttachedShadowBase_BlurRadius(object instance)
        {
            global::Microsoft.Toolkit.Uwp.UI.AttachedShadowBase that = (global::Microsoft.Toolkit.Uwp.UI.AttachedShadowBase)instance;
            return that.BlurRadius;
        }
        private void set_162_AttachedShadowBase_BlurRadius(object instance, object Value)
        {
            global::Microsoft.Toolkit.Uwp.UI.AttachedShadowBase that = (global::Microsoft.Toolkit.Uwp.UI.AttachedShadowBase)instance;
            that.BlurRadius = (global::System.Double)Value;
        }
        private object get_163_AttachedShadowBase_Opacity(object instance)
        {
            global::Microsoft.Toolkit.Uwp.UI.AttachedShadowBase that = (global::Microsoft.Toolkit.Uwp.UI.AttachedShadowBase)instance;
            return that.Opacity;
        }
        private void set_163_AttachedShadowBase_Opacity(object instance, object Value)
        {
            global::Microsoft.Toolkit.Uwp.UI.AttachedShadowBase that = (global::Microsoft.Toolkit.Uwp.UI.AttachedShadowBase)instance;
            that.Opacity = (global::System.Double)Value;
        }
        private object get_164_AttachedCardShadow_IsSupported(object instance)
        {
            global::Microsoft.Toolkit.Uwp.UI.Media.AttachedCardShadow that = (global::Microsoft.Toolkit.Uwp.UI.Media.AttachedCardShadow)instance;
            return that.IsSupported;
        }
        private object get_165_AttachedShadowBase_Color(object instance)
        {
            global::Microsoft.Toolkit.Uwp.UI.AttachedShadowBase that = (global::Microsoft.Toolkit.Uwp.UI.AttachedShadowBase)instance;
            return that.Color;
        }
        private void set_165_AttachedShadowBase_Color(object instance, object Value)
        {
            global::Microsoft.Toolkit.Uwp.UI.AttachedShadowBase that = (global::Microsoft.Toolkit.Uwp.UI.AttachedShadowBase)instance;
            that.Color = (global::Windows.UI.Color)Value;
        }
        private object get_166_LottieAnimationView_FileName(object instance)
        {
            global::LottieUWP.LottieAnimationView that = (global::LottieUWP.LottieAnimationView)instance;
            return that.FileName;
        }
        private void set_166_LottieAnimationView_FileName(object instance, object Value)
        {
            global::LottieUWP.LottieAnimationView that = (global::LottieUWP.LottieAnimationView)instance;
            that.FileName = (global::System.String)Value;
        }
        private object get_167_LottieAnimationView_RepeatCount(object instance)
        {
            global::LottieUWP.LottieAnimationView that = (global::LottieUWP.LottieAnimationView)instance;
            return that.RepeatCount;
        }
        private void set_167_LottieAnimationView_RepeatCount(object instance, object Value)
        {
            global::LottieUWP.LottieAnimationView that = (global::LottieUWP.LottieAnimationView)instance;
            that.RepeatCount = (global::System.Int32)Value;
        }
        private object get_168_LottieAnimationView_AutoPlay(object instance)
        {
            global::LottieUWP.LottieAnimationView that = (global::LottieUWP.LottieAnimationView)instance;
            return that.AutoPlay;
        }
        private void set_168_LottieAnimationView_AutoPlay(object instance, object Value)
        {
            global::LottieUWP.LottieAnimationView that = (global::LottieUWP.LottieAnimationView)instance;
            that.AutoPlay = (global::System.Boolean)Value;
        }
        private object get_169_LottieAnimationView_FrameRate(object instance)
        {
            global::LottieUWP.LottieAnimationView that = (global::LottieUWP.LottieAnimationView)instance;
            return that.FrameRate;
        }
        private void set_169_LottieAnimationView_FrameRate(object instance, object Value)
        {
            global::LottieUWP.LottieAnimationView that = (global::LottieUWP.LottieAnimationView)instance;
            that.FrameRate = (global::System.Double)Value;
        }
        private object get_170_LottieAnimationView_Url(object instance)
        {
            global::LottieUWP.LottieAnimationView that = (global::LottieUWP.LottieAnimationView)instance;
            return that.Url;
        }
        private void set_170_LottieAnimationView_Url(object instance, object Value)
        {
            global::LottieUWP.LottieAnimationView that = (global::LottieUWP.LottieAnimationView)instance;
            that.Url = (global::System.String)Value;
        }
        private object get_171_LottieAnimationView_ImageAssetsFolder(object instance)
        {
            global::LottieUWP.LottieAnimationView that = (global::LottieUWP.LottieAnimationView)instance;
            return that.ImageAssetsFolder;
        }
        private void set_171_LottieAnimationView_ImageAssetsFolder(object instance, object Value)
        {
            global::LottieUWP.LottieAnimationView that = (global::LottieUWP.LottieAnimationView)instance;
            that.ImageAssetsFolder = (global::System.String)Value;
        }
        private object get_172_LottieAnimationView_ColorFilter(object instance)
        {
            global::LottieUWP.LottieAnimationView that = (global::LottieUWP.LottieAnimationView)instance;
            return that.ColorFilter;
        }
        private void set_172_LottieAnimationView_ColorFilter(object instance, object Value)
        {
            global::LottieUWP.LottieAnimationView that = (global::LottieUWP.LottieAnimationView)instance;
            that.ColorFilter = (global::Windows.UI.Color)Value;
        }
        private void set_173_LottieAnimationView_FontAssetDelegate(object instance, object Value)
        {
            global::LottieUWP.LottieAnimationView that = (global::LottieUWP.LottieAnimationView)instance;
            that.FontAssetDelegate = (global::LottieUWP.FontAssetDelegate)Value;
        }
        private void set_174_LottieAnimationView_TextDelegate(object instance, object Value)
        {
            global::LottieUWP.LottieAnimationView that = (global::LottieUWP.LottieAnimationView)instance;
            that.TextDelegate = (global::LottieUWP.TextDelegate)Value;
        }
        private object get_175_LottieAnimationView_Scale(object instance)
        {
            global::LottieUWP.LottieAnimationView that = (global::LottieUWP.LottieAnimationView)instance;
            return that.Scale;
        }
        private void set_175_LottieAnimationView_Scale(object instance, object Value)
        {
            global::LottieUWP.LottieAnimationView that = (global::LottieUWP.LottieAnimationView)instance;
            that.Scale = (global::System.Double)Value;
        }
        private void set_176_LottieAnimationView_ImageDrawable(object instance, object Value)
        {
            global::LottieUWP.LottieAnimationView that = (global::LottieUWP.LottieAnimationView)instance;
            that.ImageDrawable = (global::LottieUWP.LottieDrawable)Value;
        }
        private object get_177_LottieAnimationView_Composition(object instance)
        {
            global::LottieUWP.LottieAnimationView that = (global::LottieUWP.LottieAnimationView)instance;
            return that.Composition;
        }
        private void set_177_LottieAnimationView_Composition(object instance, object Value)
        {
            global::LottieUWP.LottieAnimationView that = (global::LottieUWP.LottieAnimationView)instance;
            that.Composition = (global::LottieUWP.LottieComposition)Value;
        }
        private object get_178_LottieAnimationView_MinFrame(object instance)
        {
            global::LottieUWP.LottieAnimationView that = (global::LottieUWP.LottieAnimationView)instance;
            return that.MinFrame;
        }
        private void set_178_LottieAnimationView_MinFrame(object instance, object Value)
        {
            global::LottieUWP.LottieAnimationView that = (global::LottieUWP.LottieAnimationView)instance;
            that.MinFrame = (global::System.Single)Value;
        }
        private void set_179_LottieAnimationView_MinProgress(object instance, object Value)
        {
            global::LottieUWP.LottieAnimationView that = (global::LottieUWP.LottieAnimationView)instance;
            that.MinProgress = (global::System.Single)Value;
        }
        private object get_180_LottieAnimationView_MaxFrame(object instance)
        {
            global::LottieUWP.LottieAnimationView that = (global::LottieUWP.LottieAnimationView)instance;
            return that.MaxFrame;
        }
        private void set_180_LottieAnimationView_MaxFrame(object instance, object Value)
        {
            global::LottieUWP.LottieAnimationView that = (global::LottieUWP.LottieAnimationView)instance;
            that.MaxFrame = (global::System.Single)Value;
        }
        private void set_181_LottieAnimationView_MaxProgress(object instance, object Value)
        {
            global::LottieUWP.LottieAnimationView that = (global::LottieUWP.LottieAnimationView)instance;
            that.MaxProgress = (global::System.Single)Value;
        }
        private object get_182_LottieAnimationView_Speed(object instance)
        {
            global::LottieUWP.LottieAnimationView that = (global::LottieUWP.LottieAnimationView)instance;
            return that.Speed;
        }
        private void set_182_LottieAnimationView_Speed(object instance, object Value)
        {
            global::LottieUWP.LottieAnimationView that = (global::LottieUWP.LottieAnimationView)instance;
            that.Speed = (global::System.Double)Value;
        }
        private object get_183_LottieAnimationView_Loop(object instance)
        {
            global::LottieUWP.LottieAnimationView that = (global::LottieUWP.LottieAnimationView)instance;
            return that.Loop;
        }
        private void set_183_LottieAnimationView_Loop(object instance, object Value)
        {
            global::LottieUWP.LottieAnimationView that = (global::LottieUWP.LottieAnimationView)instance;
            that.Loop = (global::System.Boolean)Value;
        }
        private object get_184_LottieAnimationView_RepeatMode(object instance)
        {
            global::LottieUWP.LottieAnimationView that = (global::LottieUWP.LottieAnimationView)instance;
            return that.RepeatMode;
        }
        private void set_184_LottieAnimationView_RepeatMode(object instance, object Value)
        {
            global::LottieUWP.LottieAnimationView that = (global::LottieUWP.LottieAnimationView)instance;
            that.RepeatMode = (global::LottieUWP.RepeatMode)Value;
        }
        private object get_185_LottieAnimationView_IsAnimating(object instance)
        {
            global::LottieUWP.LottieAnimationView that = (global::LottieUWP.LottieAnimationView)instance;
            return that.IsAnimating;
        }
        private void set_186_LottieAnimationView_ImageAssetDelegate(object instance, object Value)
        {
            global::LottieUWP.LottieAnimationView that = (global::LottieUWP.LottieAnimationView)instance;
            that.ImageAssetDelegate = (global::LottieUWP.IImageAssetDelegate)Value;
        }
        private object get_187_LottieAnimationView_Frame(object instance)
        {
            global::LottieUWP.LottieAnimationView that = (global::LottieUWP.LottieAnimationView)instance;
            return that.Frame;
        }
        private void set_187_LottieAnimationView_Frame(object instance, object Value)
        {
            global::LottieUWP.LottieAnimationView that = (global::LottieUWP.LottieAnimationView)instance;
            that.Frame = (global::System.Single)Value;
        }
        private object get_188_LottieAnimationView_Progress(object instance)
        {
            global::LottieUWP.LottieAnimationView that = (global::LottieUWP.LottieAnimationView)instance;
            return that.Progress;
        }
        private void set_188_LottieAnimationView_Progress(object instance, object Value)
        {
            global::LottieUWP.LottieAnimationView that = (global::LottieUWP.LottieAnimationView)instance;
            that.Progress = (global::System.Single)Value;
        }
        private object get_189_LottieAnimationView_Duration(object instance)
        {
            global::LottieUWP.LottieAnimationView that = (global::LottieUWP.LottieAnimationView)instance;
            return that.Duration;
        }
        private void set_190_LottieAnimationView_PerformanceTrackingEnabled(object instance, object Value)
        {
            global::LottieUWP.LottieAnimationView that = (global::LottieUWP.LottieAnimationView)instance;
            that.PerformanceTrackingEnabled = (global::System.Boolean)Value;
        }
        private object get_191_LottieAnimationView_PerformanceTracker(object instance)
        {
            global::LottieUWP.LottieAnimationView that = (global::LottieUWP.LottieAnimationView)instance;
            return that.PerformanceTracker;
        }
    }
}
