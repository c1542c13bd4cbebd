using System;
using System.Windows.Forms;

using System.Xml.Serialization;
using Infragistics.Win.UltraWinToolbars;
using System.Resources;
using Infragistics.Win.SupportDialogs.RibbonCustomizationProvider;
using log4net;

namespace ElviZa.Helpers
{
    /// <summary>
    /// Class UToolbarPersistenceHelper.
    /// </summary>
    public class UToolbarPersistenceHelper
    {

        #region Utilities

        /// <summary>
        /// Gets the settings file.
        /// </summary>
        /// <param name="x_Owner">The owner.</param>
        /// <returns>System.String.</returns>
        private static string GetSettingsFile(string x_Owner)
        {

            return null;

        }

        #endregion

        #region Toolbar Management Stuff

        /// <summary>
        /// Saves all the user customizations.
        /// </summary>
        /// <param name="x_ToolbarManager">The x_ toolbar manager.</param>
        /// <param name="x_Owner">The x_owner.</param>
        public static void SaveAllUserCustomizations(UltraToolbarsManager x_ToolbarManager, string x_Owner) 
        {
            
        }

        /// <summary>
        /// Loads all the user customizations.
        /// </summary>
        /// <param name="x_ToolbarManager">The x_ toolbar manager.</param>
        /// <param name="x_Owner">The x_owner.</param>
        public static void LoadAllUserCustomizations(UltraToolbarsManager x_ToolbarManager, string x_Owner)
        {

            
            
        }

        /// <summary>
        /// Setups the Gui customization.
        /// </summary>
        /// <param name="x_ToolbarManager">The x_ toolbar manager.</param>
        /// <param name="x_RibbonCustomizationProvider">The x_ ribbon customization provider.</param>
        public static void SetupCustomizationGui(UltraToolbarsManager x_ToolbarManager, UltraRibbonCustomizationProvider x_RibbonCustomizationProvider)
        {

            
            
        }


        private static void HideOptionsTabInToolbarCustomizeDialog(Form x_CustomizeDialog)
        {
        }
        
        #endregion 

        #region Tool customizations

        /// <summary>
        /// Saves the user defined tool instances.
        /// </summary>
        /// <param name="x_ToolbarManager">The x_ toolbar manager.</param>
        /// <param name="x_GuiCustomizations">The x_ gui customizations.</param>
        private static void SaveUserDefinedToolInstances(UltraToolbarsManager x_ToolbarManager, UtbCustomizationData x_GuiCustomizations)
        {

            
            
        }

        /// <summary>
        /// Loads the user defined tool instances.
        /// </summary>
        /// <param name="x_ToolbarManager">The x_ toolbar manager.</param>
        /// <param name="x_GuiCustomizations">The x_ gui customizations.</param>
        private static void LoadUserDefinedToolInstances(UltraToolbarsManager x_ToolbarManager, UtbCustomizationData x_GuiCustomizations)
        {
        }


        #endregion 

        #region Ribbon and Toolbar customizations

        /// <summary>
        /// Saves the user defined ribbon tabs.
        /// </summary>
        /// <param name="x_ToolBarManager">The x_ tool bar manager.</param>
        /// <param name="x_GuiCustomizations">The x_ gui customizations.</param>
        private static void SaveUserDefinedRibbonTabs(UltraToolbarsManager x_ToolBarManager, UtbCustomizationData x_GuiCustomizations)
        {

            
            
        }

        /// <summary>
        /// Saves the user defined ribbon groups.
        /// </summary>
        /// <param name="x_ToolBarManager">The x_ tool bar manager.</param>
        /// <param name="x_GuiCustomizations">The x_ gui customizations.</param>
        private static void SaveUserDefinedRibbonGroups(UltraToolbarsManager x_ToolBarManager, UtbCustomizationData x_GuiCustomizations)
        {
        }

        /// <summary>
        /// Loads the user defined ribbon tabs.
        /// </summary>
        /// <param name="x_ToolbarManager">The x_ toolbar manager.</param>
        /// <param name="x_GuiCustomizations">The x_ gui customizations.</param>
        private static void LoadUserDefinedRibbonTabs(UltraToolbarsManager x_ToolbarManager, UtbCustomizationData x_GuiCustomizations)
        {

            
            
        }

        /// <summary>
        /// Loads the user defined ribbon tab groups.
        /// </summary>
        /// <param name="x_ToolbarManager">The x_ toolbar manager.</param>
        /// <param name="x_GuiCustomizations">The x_ gui customizations.</param>
        private static void LoadUserDefinedRibbonTabGroups(UltraToolbarsManager x_ToolbarManager, UtbCustomizationData x_GuiCustomizations)
        {

            
            
        }

        #endregion

        #region Toolbar customizations

        /// <summary>
        /// Saves the user defined toolbars.
        /// </summary>
        /// <param name="x_ToolBarManager">The x_ tool bar manager.</param>
        /// <param name="x_GuiCustomizations">The x_ gui customizations.</param>
        private static void SaveUserDefinedToolbars(UltraToolbarsManager x_ToolBarManager, UtbCustomizationData x_GuiCustomizations)
        {

            
            
        }

        /// <summary>
        /// Loads the user defined toolbars.
        /// </summary>
        /// <param name="x_ToolBarManager">The x_ tool bar manager.</param>
        /// <param name="x_GuiCustomizations">The x_ gui customizations.</param>
        private static void LoadUserDefinedToolbars(UltraToolbarsManager x_ToolBarManager, UtbCustomizationData x_GuiCustomizations)
        {

            
            
        }

        #endregion 

        #region Shortcuts
        /// <summary>
        /// Saves the tool shortcuts.
        /// </summary>
        /// <param name="x_ToolBarManager">The x_ tool bar manager.</param>
        /// <param name="x_GuiCustomizations">The x_ gui customizations.</param>
        private static void SaveToolShortcuts(UltraToolbarsManager x_ToolBarManager, UtbCustomizationData x_GuiCustomizations)
        {

            
        }

        /// <summary>
        /// Loads the tool shortcuts.
        /// </summary>
        /// <param name="x_ToolBarManager">The x_ tool bar manager.</param>
        /// <param name="x_GuiCustomizations">The x_ gui customizations.</param>
        private static void LoadToolShortcuts(UltraToolbarsManager x_ToolBarManager, UtbCustomizationData x_GuiCustomizations)
        {

            
        }

        #endregion
    }
}
