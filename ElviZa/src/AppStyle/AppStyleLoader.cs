/*
 * Keeps the static state for application styling: the loaded layout name, a style library, image
 * and image-source caches keyed by string, the application icon and streams per resource key. The
 * static constructor attaches handlers to the InputBox and OptionMessageBox "before show" events
 * the first time any member of the class is used, and both handlers leave the event arguments
 * unchanged. The public members take Infragistics and DevExpress controls, image and image-set
 * keys, resource keys and UI roles. In the code here every lookup returns null, SetAppearanceImage
 * returns true, and the apply and load methods change neither their arguments nor the static
 * fields.
 */
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.AppStyling;
using Infragistics.Win.AppStyling.Runtime;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Windows.Media;
using Color = System.Drawing.Color;

namespace ElviZa.AppStyle
{
    public static class AppStyleLoader
    {
        #region Member Vars
        /// <summary>
        /// Name of the loaded layout; it starts as an empty string and no method here assigns it.
        /// </summary>
        private static string _CurrentLoadedLayoutName = "";
        /// <summary>
        /// Style library field; it starts null and nothing here assigns it, so code reading it must
        /// allow for null.
        /// </summary>
        private static ApplicationStyleLibrary _StyleLibrary = null;
        /// <summary>
        /// Image cache keyed by resource key string, shared by every caller of this static class;
        /// Dictionary is not synchronized, so use from several threads needs outside locking.
        /// </summary>
        private static Dictionary<string, Image> _Resources = new Dictionary<string, Image>();
        /// <summary>
        /// ImageSource cache keyed by string, kept apart from the Image cache; it is shared and
        /// unsynchronized in the same way.
        /// </summary>
        private static Dictionary<string, ImageSource> _ImageSources = new Dictionary<string, ImageSource>();
        /// <summary>
        /// Application icon field; it starts null and GetApplicationIcon returns null whatever it
        /// holds.
        /// </summary>
        private static Icon _ApplicationIcon = null;
        /// <summary>
        /// Streams kept per resource key; nothing here adds entries or disposes them.
        /// </summary>
        private static Dictionary<string, Stream> _StreamInUseByResourceKey = new Dictionary<string, Stream>();
        #endregion

        #region Construction
        /// <summary>
        /// The runtime runs a static constructor once, before the first access to any static
        /// member, so both dialog events get their handlers the first time any loader method or
        /// field is used.
        /// </summary>
        static AppStyleLoader()
        {
            // The try/catch keeps an exception from leaving the static constructor; an escaping
            // exception would become a TypeInitializationException, and every later use of the
            // class would fail.
            try
            {
                Utils.Forms.InputBox.BeforeShowInputBox += new EventHandler<Utils.Forms.InputBox.BeforeShowInputBoxEventArgs>(InputBox_BeforeShowInputBox);
                Utils.Forms.OptionMessageBox.BeforeShowOptionMessageBox += new EventHandler<Utils.Forms.OptionMessageBox.BeforeShowOptionMessageBoxEventArgs>(OptionMessageBox_BeforeShowOptionMessageBox);
            }
            catch (Exception exc)
            {
                // Hands the failure to the shared error handler with an empty message and the flag
                // true, and the constructor then completes normally.
                Utils.Error.HandleException(exc, "", true);
            }
        }

        /// <summary>
        /// Runs before an option message box is shown; the body is empty, so the box is shown with
        /// the settings its caller gave.
        /// </summary>
        static void OptionMessageBox_BeforeShowOptionMessageBox(object sender, Utils.Forms.OptionMessageBox.BeforeShowOptionMessageBoxEventArgs e)
        {
        }

        /// <summary>
        /// Runs before an input box is shown; the body is empty, so the input box is left as its
        /// caller set it up.
        /// </summary>
        static void InputBox_BeforeShowInputBox(object sender, Utils.Forms.InputBox.BeforeShowInputBoxEventArgs e)
        {
        }
        #endregion

        #region Methods
        #region Loading
        /// <summary>
        /// Calling this has no effect: it sets no field, loads no style and raises no event.
        /// </summary>
        public static void LoadSelectedApplicationViewStyle()
        {
        
        }
        private static void CleanUpResources()
        {
        }
        #endregion

        #region ImageSources
        private static void LoadApplicationViewStyle(string x_StyleName)
        {
        }
        /// <summary>
        /// Returns null for every stream, including a null one, and leaves the stream open and in
        /// place.
        /// </summary>
        private static ImageSource CreateImageSource(Stream x_Stream)
        {
            return null;
        }
        #endregion

        #region Control Styles
        private static void ApplyStyleToDevExpressControls()
        {
        }
        private static void DevExpressSkinElementSetStateImage(DevExpress.Skins.SkinElement x_SkinElement, int iStateNumber, Image x_Image)
        {
            
        }
        private static void ApplyStyleToUtilsControls()
        {
            
        }
        /// <summary>
        /// Each ApplyImageSet overload takes a target, an image set key and a merge flag that
        /// defaults to false; the bodies are empty, so the target's images stay as they were.
        /// </summary>
        public static void ApplyImageSet(
            System.ComponentModel.Component x_Component,
            ImageSetKeys x_ImageSet,
            bool x_Merge = false)
        {
        }
        public static void ApplyImageSet(
            UltraExplorerBar x_ExplorerBar,
            ImageSetKeys x_ImageSet,
            bool x_Merge = false)
        {
            
        }
        public static void ApplyImageSet(
            UltraDockManager x_DockMgr,
            ImageSetKeys x_ImageSet,
            bool x_Merge = false)
        {
            
        }
        public static void ApplyImageSet(
            UltraExplorerBarGroup x_Group,
            ImageSetKeys x_ImageSet,
            bool x_Merge = false)
        {
        }
        public static void ApplyImageSet(
            UltraComboEditor x_ComboEditor,
            ImageSetKeys x_ImageSet,
            bool x_Merge = false)
        {
            
        }
        public static void ApplyImageSet(
            Infragistics.Win.UltraWinGrid.UltraCombo x_ComboControl,
            ImageSetKeys x_ImageSet,
            bool x_Merge = false)
        {
            
        }
        public static void ApplyImageSet(
            UltraTextEditor x_TextEditor,
            ImageSetKeys x_ImageSet,
            bool x_Merge = false)
        {
        }
        public static void ApplyImageSet(
            EditorButtonsCollection x_EditorButtons1,
            EditorButtonsCollection x_EditorButtons2,
            ImageSetKeys x_ImageSet,
            bool x_Merge = false)
        {
        }
        public static void ApplyImageSet(
            Infragistics.Win.UltraWinGrid.UltraGridBand x_Band,
            ImageSetKeys x_ImageSet,
            bool x_Merge = false)
        {
        }
        public static void ApplyImageSet(
            UltraTabControlBase x_TabControl,
            ImageSetKeys x_ImageSet,
            bool x_Merge = false)
        {
        }
        public static void ApplyImageSet(
            UltraToolbarsManager x_Tbm,
            ImageSetKeys x_ImageSet,
            bool x_Merge = false)
        {
            
        }
        /// <summary>
        /// Returns null for any file name, whatever x_Large is, so callers must handle a missing
        /// image.
        /// </summary>
        public static Image GetFileTypeImage(string x_FileName, bool x_Large = false)
        {
            return null;
        }
        /// <summary>
        /// Returns null for every country code.
        /// </summary>
        public static Image GetCountryCodeFlagImage(eBay.Service.Core.Soap.CountryCodeType x_CountryCode)
        {
            return null;
        }
        public static void SetEditorButtonImage(
            UltraComboEditor x_ComboEditor,
            string x_ButtonKey,
            ImageKeys x_ImageKey)
        {
        }
        private static void SetEditorButtonImage(
            EditorButtonsCollection x_ButtonsLeft,
            EditorButtonsCollection x_ButtonsRight,
            string x_ButtonKey,
            ImageKeys x_ImageKey)
        {
        }
        private static void SetAppearanceImage(
            EditorButtonBase x_Button,
            ImageKeys x_ImageKey)
        {
        }
        public static void ApplyImage(
            Infragistics.Win.UltraWinTree.UltraTreeNode x_Node,
            string x_ResourceKey,
            string x_OverlayImageKey = "")
        {
            
        }
        public static void ApplyImage(
            Infragistics.Win.UltraWinTree.UltraTreeNode x_Node,
            ImageKeys x_ImageKey,
            ImageKeys x_OverlayImageKey = ImageKeys.None)
        {
            
        }
        /// <summary>
        /// Returns true without changing the appearance, whatever resource key or merge flag it is
        /// given.
        /// </summary>
        private static bool SetAppearanceImage(
         Infragistics.Win.AppearanceBase x_Appearance,
         string x_ResourceKey,
         bool x_Merge = false)
        {
            return true;
        }
        #endregion

        #region Image Access
        /// <summary>
        /// Returns null rather than an empty list, both with a filter and when x_FilterImageSet is
        /// null.
        /// </summary>
        public static List<Image> GetAllImages(ImageSetKeys? x_FilterImageSet)
        {
            return null;
        }
        public static byte[] GetImageData(ImageKeys x_ImageKey)
        {
            return null;
        }
        public static Image GetImage(
            ImageKeys x_ImageKey,
            ImageKeys x_OverlayImageKey)
        {
            return null;
        }
        /// <summary>
        /// Returns null even when x_ReturnDummyImageIfNone is true.
        /// </summary>
        public static Image GetImage(
            ImageKeys x_ImageKey,
            bool x_ReturnDummyImageIfNone = false)
        {
            return null;
        }
        public static Image GetImage(
            ImageSetKeys x_ImageSet,
            string x_ImageName,
            bool x_ReturnDummyImageIfNone = false)
        {
            return null;
        }
        public static Image GetImage(
            string x_ResourceKey,
            string x_OverlayResourceKey)
        {
            
            return null;
        }
        public static Image GetImageFromTemplate(ImageKeys x_ImageKey, Color x_Color)
        {
            return null;
        }
        public static Image GetImageFromTemplate(ImageSetKeys x_ImageSet, string x_ImageName, Color x_Color)
        {
            return null;
        }
        /// <summary>
        /// Returns null for every resource key and colour, and no template image gets generated or
        /// cached.
        /// </summary>
        public static Image GetImageFromTemplate(string x_ResourceKey, Color x_Color)
        {
            
            return null;
        }
        private static void GenerateImageFromTemplate(string x_TemplateResourceKey, string x_ResourceKey, Color x_Color)
        {
            
        }
        /// <summary>
        /// Returns null, so no template resource key is built from the key and colour.
        /// </summary>
        private static string GetTemplateImageResourceKey(string x_ResourceKey, Color x_Color)
        {
            
            return null;
        }
        public static Image GetImage(
            string x_ResourceKey,
            bool x_ReturnDummyImageIfNone = false)
        {
            
            return null;
        }
        public static ImageSource GetTemplateImageSource(ImageKeys x_TempalteImagKey, Color x_Color)
        {
            return null;
        }
        public static ImageSource GetImageSource(ImageSetKeys x_ImageSet, string x_ImageName)
        {
            
            return null;
        }
        public static ImageSource GetImageSource(ImageKeys x_ImageKey)
        {
            
            return null;
        }
        #endregion

        #region Other Access
        /// <summary>
        /// Returns null without reading _ApplicationIcon.
        /// </summary>
        public static Icon GetApplicationIcon()
        {
            
            return null;
        }
        public static string GetStyledFormTitle(Form x_Form)
        {
            return null;
        }
        #endregion

        #region GetAppearance
        /// <summary>
        /// Each GetAppearanceByUiRole overload returns null for any component, element or role,
        /// style set and state.
        /// </summary>
        public static AppearanceBase GetAppearanceByUiRole(
            UltraStylableComponent x_StyleableComponent,
            string x_RoleName,
            string x_StyleSet = "",
            RoleState x_State = RoleState.Normal)
        {
            return null;
        }
        public static AppearanceBase GetAppearanceByUiRole(
            UIElement x_Element,
            string x_StyleSet = "",
            RoleState x_State = RoleState.Normal)
        {
            
            return null;
        }
        public static AppearanceBase GetAppearanceByUiRole(
            UIRole x_Role,
            string x_StyleSet = "",
            RoleState x_State = RoleState.Normal)
        {
            return null;
        }
        /// <summary>
        /// Returns null for any resource name.
        /// </summary>
        public static AppearanceBase GetAppearanceByAppStyleResource(string x_ResourceName)
        {
            return null;
        }
        #endregion
        #endregion
    }
}
