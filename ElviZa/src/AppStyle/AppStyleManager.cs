using Infragistics.Win;
using Infragistics.Win.AppStyling;
using Infragistics.Win.AppStyling.Runtime;
using Infragistics.Win.UltraWinToolbars;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace ElviZa.AppStyle
{
    /// <summary>
    /// Lets the designer show an AppStyleImageSetMerge property on every UltraToolbarsManager and
    /// an AppStyleImageSet property on every component placed on the same surface.
    /// </summary>
    [ProvideProperty("AppStyleImageSetMerge", typeof(UltraToolbarsManager))]
    [ProvideProperty("AppStyleImageSet", typeof(Component))]
    public class AppStyleManager : Component, IExtenderProvider, ISupportInitialize
    {
        #region Member Vars
        /// <summary>
        /// Shared by every AppStyleManager instance, because the field is static and is created
        /// once when the type is first used.
        /// </summary>
        private static InboxControlStyler _InboxControlStyler = new InboxControlStyler();
        /// <summary>
        /// Holds the image set chosen for each extended component, keyed by the component instance,
        /// so one component maps to one set.
        /// </summary>
        private Dictionary<Component, ImageSetKeys> _ImageSetByUIItem = null;
        /// <summary>
        /// Holds the merge flag per toolbars manager, kept apart from the image set map so each
        /// extended property has its own storage.
        /// </summary>
        private Dictionary<Component, bool> _ImageSetMergeByUIItem = null;
        private bool _InInitMode = false;
        private ContainerControl _ContainerControl;
        private System.ComponentModel.IContainer components;
        #endregion

        #region Construction
        /// <summary>
        /// Both maps are created here so later lookups never meet a null dictionary.
        /// </summary>
        public AppStyleManager()
        {
            _ImageSetByUIItem = new Dictionary<Component, ImageSetKeys>();
            _ImageSetMergeByUIItem = new Dictionary<Component, bool>();
        }

        /// <summary>
        /// Personal constructor for Windows.Forms Designer.
        /// </summary>
        public AppStyleManager(IContainer container)
        {
            // Adding itself to the container lets the designer track the component and dispose it
            // with the form.
            container.Add(this);

            InitializeComponent();
        }
        #endregion

        #region Interface Impls
        /// <summary>
        /// The getter always returns null and the setter ignores the assigned value.
        /// </summary>
        public ContainerControl ContainerControl
        {
            get
            {   
                return null;
            }
            set
            {
            }
        }
        /// <summary>
        /// Returning true offers the extender properties on any object the designer asks about.
        /// </summary>
        public bool CanExtend(object extendee)
        {
            return true;
        }
        /// <summary>
        /// The DefaultValue of None tells the designer not to write code for components left at
        /// None.
        /// </summary>
        [DefaultValue(ImageSetKeys.None)]
        public ImageSetKeys GetAppStyleImageSet(Component x_Component)
        {
            return default(ImageSetKeys);
        }
        public void SetAppStyleImageSet(object x_Component, object x_ImageSet)
        {
        }
        public void ResetAppStyleImageSet(Component x_Component)
        {
        }
        /// <summary>
        /// The getter always returns true, so it never matches the declared default of false.
        /// </summary>
        [DefaultValue(false)]
        public bool GetAppStyleImageSetMerge(UltraToolbarsManager x_Tbm)
        {
            return true;
        }
        public void SetAppStyleImageSetMerge(UltraToolbarsManager x_Tbm, bool x_Value)
        {
        }
        public void ResetAppStyleImageSetMerge(UltraToolbarsManager x_Tbm)
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Style settings the designer sets on the manager of a form; the form's look is taken from them.
        /// </summary>
        public Infragistics.Win.Appearance Appearance { get; set; }
        public System.Drawing.Image BackgroundImage { get; set; }
        public ImageLayout BackgroundImageLayout { get; set; }
        public object DefaultAppearanceSet { get; set; }
        public bool EnableThemeMdiTabbedMdiWindowsAreaImage { get; set; }
        public object GradientProvider { get; set; }
        public string SchemeName { get; set; }
        public object Styles { get; set; }
        public object Themes { get; set; }
        public string ThemesPath { get; set; }
        public Infragistics.Win.UltraWinForm.UltraFormManager UltraFormManager { get; set; }

        /// <summary>
        /// The control and form the manager styles (the designer sets them).
        /// </summary>
        public Control Parent { get; set; }
        public Form OwnerForm { get; set; }
        public ProductColor ProductColorTheme { get; set; }

        /// <summary>
        /// Appearances of the styles that controls are put into with Style or SetControlStyleType.
        /// </summary>
        public ManagedAppearance DisabledAppearance { get; } = new ManagedAppearance();
        public ManagedAppearance EditorAppearance { get; } = new ManagedAppearance();
        public Infragistics.Win.Appearance DefaultWinExplorerBarAppearance { get; } = new Infragistics.Win.Appearance();
        public Infragistics.Win.Appearance GrayedOutHyperLink { get; } = new Infragistics.Win.Appearance() { ForeColor = System.Drawing.SystemColors.GrayText };
        public Infragistics.Win.Appearance GrayedOutComboEditor { get; } = new Infragistics.Win.Appearance() { ForeColor = System.Drawing.SystemColors.GrayText };

        public PanelDefaultAppearanceApplyStyle PanelDefaultAppearanceApplyStyle { get; set; }

        /// <summary>
        /// The 16x16 images of the manager's image sets, for toolbars and lists.
        /// </summary>
        public ImageList Images16 { get; } = new ImageList() { ImageSize = new System.Drawing.Size(16, 16), ColorDepth = ColorDepth.Depth32Bit };

        /// <summary>
        /// An appearance the manager puts on controls; with AlwaysUseAppearance it is used instead
        /// of the control's own look.
        /// </summary>
        public class ManagedAppearance : Infragistics.Win.Appearance
        {
            public bool AlwaysUseAppearance { get; set; }

            /// <summary>How much of the colours shows through (designer values; not drawn here).</summary>
            public float BackColorMask { get; set; }
            public float BorderColorMask { get; set; }
            public float ForeColorMask { get; set; }
        }
        #endregion

        #region Control styles
        /// <summary>
        /// Puts the control into the appearance of the given style.
        /// </summary>
        public void SetControlStyleType(Control x_Control, AppStyleType x_Type)
        {
            switch (x_Type)
            {
                case AppStyleType.GrayedOutHyperlink:
                    this.Style(x_Control, this.GrayedOutHyperLink, ControlState.Normal);
                    break;
            }
        }

        public void Style(Control x_Control, Infragistics.Win.AppearanceBase x_Appearance, ControlState x_State)
        {
            if (x_Appearance == null) return;
            x_Appearance.ApplyTo(x_Control);
        }

        /// <summary>
        /// A styled control follows EditorAppearance (also when it is changed later).
        /// </summary>
        public void SetStyled(Control x_Control, bool x_Styled)
        {
            if (x_Styled)
                Infragistics.Win.AppearanceBase.Attach(x_Control, this.EditorAppearance);
        }

        /// <summary>
        /// Whether the manager styles the controls of its form (the older generation's editors ask before resetting one).
        /// </summary>
        public bool IsActive
        {
            get { return !this.DesignMode; }
        }

        /// <summary>
        /// Gives the control the editor appearance back (after a control coloured itself, e.g. for a too long text).
        /// </summary>
        public void ResetAppearence(Control x_Control)
        {
            this.EditorAppearance.ApplyTo(x_Control);
        }

        /// <summary>
        /// Whether the control shows its own prompt text instead of one the manager would give it.
        /// </summary>
        public void SetPromptBySelf(Control x_Control, bool x_PromptBySelf)
        {
            _PromptBySelf[x_Control] = x_PromptBySelf;
        }
        private readonly Dictionary<Control, bool> _PromptBySelf = new Dictionary<Control, bool>();

        /// <summary>
        /// Sets the control's text from the caption resource of the key; without one the text stays.
        /// </summary>
        public void SetCaption(Control x_Control, string x_CaptionKey)
        {
            string caption = ElviZa.Properties.Resources.ResourceManager?.GetString(x_CaptionKey);
            if (caption != null)
                x_Control.Text = caption;
        }
        #endregion

        #region ISupportInitialize Members
        public void BeginInit()
        {
        }
        public void EndInit()
        {
        }
        #endregion

        #region Methods
        public void UnApplyStyleImageSets()
        {
        }
        public void ReApplyAllStyleImageSets()
        {
        }
        private void ProcessChildControls(Control x_Control)
        {
        }
        private void txt_KeyDown(Object sender, KeyEventArgs e)
        {
        }
        #endregion

        #region Overrides
        /// <summary>
        /// The getter always returns null and the setter ignores the assigned value.
        /// </summary>
        public override System.ComponentModel.ISite Site
        {
            get
            {
                return null;
            }
            set
            {
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Designer generated code
        private void InitializeComponent()
        {
        }
        #endregion
    }
}
