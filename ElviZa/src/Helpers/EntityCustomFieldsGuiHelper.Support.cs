using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using ElviZa.AppStyle;
using ElviZa.BLL.Managers;
using ElviZa.Config;
using ElviZa.DAL.EntityClasses;
using ElviZa.Helpers.PrintJobs;
using Infragistics.Win;

// What EntityCustomFieldsGuiHelper (a later template generation) calls (nothing else calls these): a template type's
// id, name and output type over the program's TemplateType and its PrintJobService.Templates entry, the captions over
// CustomCaptionManager, the tool restrictions over ControlIdentPermissionRightPair. The tool-key prefix and the menu
// caption prefixes/delimiter are blank; no setting holds a mail template's sender address (none) and the program has no
// image resources (no image).
namespace ElviZa.Helpers
{
    public class ToolRestrictionHelper
    {
        public const string cToolKeyPrefix = "";

        public ToolRestrictionHelper(object x_Owner)
        {
        }

        /// <summary>The restricted key of a tool.</summary>
        public string GetToolKeyFromName(string x_Name)
        {
            return cToolKeyPrefix + x_Name;
        }
    }

    public static class MenuCaptions
    {
        public const string OptionsPrefix = "";
        public const string XthFlagPrefix = "";
        public const string Delimiter = "";
    }

    /// <summary>The captions of the options and flags, read through CustomCaptionManager.</summary>
    public class CaptionManager
    {
        public const string cOptionsPrefix = "";

        public string GetDisplayCaptionFromOptionValue(string x_Key)
        {
            return CustomCaptionManager.Current.GetResolvedCaption(x_Key);
        }

        /// <summary>The captions of the keys, one a line.</summary>
        public string GetCaptionsFromKeyList(List<string> x_Keys)
        {
            return string.Join("\n", x_Keys.Select(GetDisplayCaptionFromOptionValue));
        }
    }

    /// <summary>A restriction of a tool; without a right given it asks for none.</summary>
    public class AppUserPermissionRestriction : ControlIdentPermissionRightPair
    {
        public AppUserPermissionRestriction(string x_ControlIdentifier, AppUsersPermissions x_Permissions, AppUsersAccessRight x_Right)
            : base(x_ControlIdentifier, x_Permissions, x_Right)
        {
        }

        public AppUserPermissionRestriction(string x_ControlIdentifier, AppUsersPermissions x_Permissions)
            : this(x_ControlIdentifier, x_Permissions, AppUsersAccessRight.None)
        {
        }
    }

    public enum UserFieldIndex
    {
        PayPalUserID,
        eBayUserID
    }

    public enum OutputType
    {
        OrderList,
        OrderLabel
    }

    public enum IconType
    {
        Ico
    }

    public static class EnumHelpers
    {
        public static string[] EnumToStringArray(Type x_EnumType)
        {
            return Enum.GetNames(x_EnumType);
        }
    }

    /// <summary>An item of a combo box by its text and value.</summary>
    public class CustomItem : ValueListItem
    {
        public CustomItem(string x_DisplayText, object x_Value) : base(x_Value, x_DisplayText)
        {
        }
    }

    public static class AppImages
    {
        public static Image BlueArrowImage16 => null;
    }

    public static class TemplateNameHelper
    {
        /// <summary>What parts a template file's name from its extension.</summary>
        public static string GetDelimiterForFileNameType(string x_FileName)
        {
            return ".";
        }
    }

    public static class EntityCustomFieldsGuiHelperExtensions
    {
        extension(AppUsersEntity x_User)
        {
            public CaptionManager CaptionManager => new CaptionManager();
        }

        extension(TemplateManagers x_Managers)
        {
            public CaptionManager CaptionManager => new CaptionManager();
        }

        extension(TemplateTypeManager x_Manager)
        {
            /// <summary>The template types set up (PrintJobService.Templates).</summary>
            public IEnumerable<TemplateType> Instances => PrintJobService.Templates.Keys;
        }

        extension(TemplateType x_Type)
        {
            public int TemplateTypeId => (int)x_Type;

            /// <summary>Its entry's title, else its name.</summary>
            public string Name => PrintJobService.Templates.TryGetValue(x_Type, out TemplateInfoEntry entry) ? entry.Title : x_Type.ToString();

            public int CustAddressId => 0;

            /// <summary>A label or list template's output type, else none.</summary>
            public ElviZa.Helpers.OutputType? OutputType => x_Type.TemplateOutput == TemplateOutput.Label ? ElviZa.Helpers.OutputType.OrderLabel
                : x_Type.TemplateOutput == TemplateOutput.List ? ElviZa.Helpers.OutputType.OrderList : (ElviZa.Helpers.OutputType?)null;
        }

        public static Image GetIcon(this ImageKeys x_Key, IconType x_Type)
        {
            return AppStyleLoader.GetImage(x_Key);
        }

        /// <summary>The text before the first delimiter (all of it when there is none).</summary>
        public static string LeftOf(this string x_Text, string x_Delimiter)
        {
            int index = x_Text.IndexOf(x_Delimiter, StringComparison.Ordinal);
            return index < 0 ? x_Text : x_Text.Substring(0, index);
        }

        /// <summary>The text after the first delimiter (empty when there is none).</summary>
        public static string RightOf(this string x_Text, string x_Delimiter)
        {
            int index = x_Text.IndexOf(x_Delimiter, StringComparison.Ordinal);
            return index < 0 ? "" : x_Text.Substring(index + x_Delimiter.Length);
        }
    }
}
