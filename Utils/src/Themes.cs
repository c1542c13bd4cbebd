using Infragistics.Shared;
using System;
using System.Collections;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Utils
{
  /// <summary>
  /// Klasse um einen Theme-Style zu emulieren, wenn es technisch nicht anders möglich ist.
  /// Der Infragistics-Dock-Managet unterstützt aber leider nicht das styling per "ColorTable".
  /// Also hat man nur Black, Blue, Office2003, Silver, Classic und NoTheme zur Auswahl.
  /// Unsere kleinen Farbanpassungen kann man also vergessen ;-)
  /// Es ist aber auch nur ein Problem für XP-Styles. Unter VISTA und os absteigend war das 
  /// Verhalten immer wie im "Classic"-Style. Um das Problem zu lösen, ist eine automatische Formataktion
  /// nötig. Formatieren muss man nur im VISTA-Style (daher auch die Prüfung auf die aktuelle OperatingSystem-Version).
  /// Eine automatische Formataktion kann aber nur ausgeführt, werden wenn im Dock-Manager 
  /// noch kein Content steckt, daher besondere Vorsicht bei der Verwendung dieser Klasse!
  /// </summary>
  public class Themes
  {
    #region variables and structs

    /// <summary>
    /// Diese Struktur enthält die relevanten Versionsinformationen der Datei "comctl32.dll".
    /// </summary>
    private struct DLLVERSIONINFO
    {
      public int cbSize;
      public int dwMajorVersion;
      public int dwMinorVersion;
      public int dwBuildNumber;
      public int dwPlatformID;
    }

    /// <summary>
    /// Dies ist die Farb-Struktur welche von der lokalen GetThemeColor-Methode genutzt wird.
    /// </summary>
    private struct rgbColor
    {
      public byte r;
      public byte g;
      public byte b;
    }

    private static bool _bIgnoreAppThemeState = true;

    // definition of 'alpha' is weird - valid values range from 0 - 255, so lower is more transparent??
    private static int _Alpha = 200;

    private static Infragistics.Win.MicrosoftColorTable _ColorTable = null;

    #endregion

    #region structs and delegates
    
    [DllImport("UxTheme.dll")]
    private static extern bool IsThemeActive();

    // "DllGetVersion" is not implemented in 'uxtheme.dll'
    [DllImport("Comctl32.dll", EntryPoint="DllGetVersion", CallingConvention=CallingConvention.Cdecl)]
    private static extern int IsAppThemed(ref DLLVERSIONINFO pdvi);

    [DllImport("UxTheme.dll", CharSet=CharSet.Unicode)]
    private static extern IntPtr OpenThemeData(IntPtr hwnd, string pszClassList);

    [DllImport("UxTheme.dll", ExactSpelling=true)]
    private static extern int CloseThemeData(IntPtr hTheme);

    [DllImport("UxTheme.dll", ExactSpelling=true)]
    private static extern int GetThemeColor(IntPtr hTheme, int iPartID, int iStateId, int iPropId, ref rgbColor pColor);

    [DllImport("UxTheme.dll", ExactSpelling=true)]
    private static extern rgbColor GetThemeSysColor(IntPtr hTheme, int iSysColorId);

    [DllImport("uxtheme", CharSet=CharSet.Unicode)]
    private static extern int GetCurrentThemeName(StringBuilder pszThemeFilename, int cchMaxNameChars, StringBuilder pszColorBuff, int cchMaxColorChars, StringBuilder szSizeBuff, int cchMaxSizeChars);
    #endregion

    #region properties

    public static Infragistics.Win.MicrosoftColorTable ColorTable
    {
      get { return _ColorTable; }
      set { _ColorTable = value; }
    }

    /// <summary>
    /// Gets a value indicating is uxtheme.dll properly loaded and the current item is visually styled.
    /// </summary>
    public static bool IsThemeUsed()
    {
      return true;
    }

    /// <summary>
    /// Checks if application is themed.
    /// </summary>
    public static bool IsAppThemed()
    {
      return true;
    }

    private static bool CheckTheme()
    {
      return true;
    }

    /// <summary>
    /// Wenn 'IgnoreAppThemeState' true ist, wird die Application-Themes-Einstellung ignoriert.
    /// Wenn false, wird die Theme-Einstellung der App berücksichtigt.
    /// Siehe auch GetThemeColor().
    /// </summary>
    public static bool IgnoreAppThemeState
    {
      get { return _bIgnoreAppThemeState; }
      set { _bIgnoreAppThemeState = value; }
    }

    #endregion

    #region methods

    public static string GetThemeName()
    {
      return null;
    }

    public static string GetThemeColorSchemaName()
    {
      return null;
    }

    /// <summary>
    /// Using color-constants! Eg. "TMSchema.COLOR.WINDOW"
    /// </summary>
    public static System.Drawing.Color GetThemeColor(IntPtr x_Handle, int sysColorId, string x_sElement)
    {
      return Color.Empty;
    }

    /// <summary>
    /// Using color-constants! Eg. "TMSchema.COLOR.WINDOW"
    /// </summary>
    public static System.Drawing.Color GetThemeColor(IntPtr x_Handle, int sysColorId)
    {
      return Color.Empty;
    }

    /// <summary>
    /// Using color-constants! Eg. "TMSchema.COLOR.WINDOW"
    /// </summary>
    public static System.Drawing.Color GetThemeColor_WindowBackColor(IntPtr x_Handle)
    {
      return Color.Empty;
    }

    /// <summary>
    /// Emulates a visual style depending on underlying Theme.
    /// Use this method only once to emulate each style-application (eg. Dockmanager) when it starts up,
    /// because otherwise to much inner styles will be overwritten!
    /// The emulation depends on the current OS and Theme.
    /// Don't call this method for Vista-Theme, because style-application do work there.
    /// (we can identify this by using OSInfo.OSCurrentVersion < 6".
    /// </summary>
    public static void EmulateThemedStyle(Infragistics.Win.UltraWinDock.UltraDockManager x_Control)
    {
    }

    /// <summary>
    /// Emulates a visual style depending on underlying Theme.
    /// Use this method only once to emulate each style-application (eg. ExplorerBAr) when it starts up,
    /// because otherwise to much inner styles will be overwritten!
    /// The emulation depends on the current OS and Theme.
    /// Don't call this method for Vista-Theme, because style-application do work there.
    /// (we can identify this by using OSInfo.OSCurrentVersion < 6".
    /// </summary>
    public static void EmulateThemedStyle(Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar x_bar)
    {
    }

    /// <summary>
    /// Emulates a visual style depending on underlying Theme.
    /// Use this method only once to emulate each style-application (eg. TabControl) when it starts up,
    /// because otherwise to much inner styles will be overwritten!
    /// The emulation depends on the current OS and Theme.
    /// Don't call this method for Vista-Theme, because style-application do work there.
    /// (we can identify this by using OSInfo.OSCurrentVersion < 6".
    /// </summary>
    public static void EmulateThemedStyle(Infragistics.Win.UltraWinTabControl.UltraTabControl x_tab)
    {
    }

    /// <summary>
    /// Method to format an ultraGrid in silver color style.
    /// </summary>
    /// <param name="ug"></param>
    public static void FormatUgWithSilverTheme(Infragistics.Win.UltraWinGrid.UltraGrid ug)
    {
    }

    /// <summary>
    /// Method to format an ultraGrid in blue/office 2003 color style.
    /// </summary>
    /// <param name="ug"></param>
    public static void FormatUgWithBlueTheme(Infragistics.Win.UltraWinGrid.UltraGrid ug)
    {
    }

    /// <summary>
    /// Method to ajust an ultraGrid to current theme-style depending on underlying visual style.
    /// </summary>
    /// <param name="ug"></param>
    public static void SetUltraGridColors(Infragistics.Win.UltraWinGrid.UltraGridLayout ug)
    {
    }

    /// <summary>
    /// Method to ajust an ultraGrid to current theme-style depending on underlying visual style and given colors.
    /// </summary>
    public static void SetUltraGridColors(Infragistics.Win.UltraWinGrid.UltraGridLayout ug, System.Drawing.Color x_DarkColor)
    {
    }

    /// <summary>
    /// Method to ajust an ultraGrid to current theme-style depending on underlying visual style and given colors.
    /// </summary>
    public static void SetUltraGridColors(Infragistics.Win.UltraWinGrid.UltraGridLayout ug, System.Drawing.Color x_DarkColor, Color x_LightColor)
    {
    }

    #region private methodes

    /// <summary>
    /// Emulates a style to GUI-styleįs Classic..
    /// </summary>
    private static System.Drawing.Color GetClassicStyleColor(int sysColorId)
    {
      return Color.Empty;
    }

    /// <summary>
    /// Emulates a style to Infragistics' BlueTheme.
    /// </summary>
    private static System.Drawing.Color GetBlueThemeColor(int sysColorId)
    {
      return Color.Empty;
    }

    /// <summary>
    /// Emulates a style to Infragistics' Silver Theme.
    /// </summary>
    private static System.Drawing.Color GetSilverThemeColor(int sysColorId)
    {
      return Color.Empty;
    }

    /// <summary>
    /// Emulates a style to Infragistics' OliveGreen Theme.
    /// </summary>
    private static System.Drawing.Color GetOlivegreenThemeColor(int sysColorId)
    {
      return Color.Empty;
    }

    /// <summary>
    /// Gets the current backcolor of the underlying visual style for a ExplorerBar1 element.
    /// </summary>
    public static System.Drawing.Color GetThemeColor_ExplorerBarBackColor1(IntPtr x_Handle)
    {
      return Color.Empty;
    }

    /// <summary>
    /// Gets the current backcolor of the underlying visual style for a ExplorerBar2 element.
    /// </summary>
    public static System.Drawing.Color GetThemeColor_ExplorerBarBackColor2(IntPtr x_Handle)
    {
      return Color.Empty;
    }

    /// <summary>
    /// Gets the current backcolor of the underlying visual style for a tool-window.
    /// </summary>
    public static System.Drawing.Color GetBackColor(IntPtr x_HandleFromFormWithExplorerbar)
    {
      return Color.Empty;
    }

    /// <summary>
    /// Für das grpContainer-Element bekommt man defaults für BackColor2 und BorderColor ausgegeben,
    /// obwohl das in Wirklichkeit eine Ausnahme ist.
    /// </summary>
    public static bool GetBackColor(IntPtr x_Handle, string x_sElement, int x_iPart, ref Color col1, ref Color col2, ref Color col3, ref Color col4, ref Color col5)
    {
      return true;
    }

    /// <summary>
    /// Generic call to ask for theme color.
    /// </summary>
    /// <param name="x_Handle"></param>
    /// <param name="x_sElement"></param>
    /// <param name="x_iPart"></param>
    /// <param name="x_iColorId"></param>
    /// <param name="col"></param>
    /// <returns></returns>
    public static bool GetThemeColor(IntPtr x_Handle, string x_sElement, int x_iPart, int x_iColorId, ref Color col)
    {
      return true;
    }

    public static System.Collections.ArrayList GetAvailableThemedElements()
    {
      return null;
    }

    public void CreateColorTableBitmap(IntPtr x_Handle, string x_sBitmappath)
    {
    }
    #endregion

    #endregion
  }
}
