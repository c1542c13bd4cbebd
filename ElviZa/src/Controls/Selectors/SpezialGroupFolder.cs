/*
 * Defines a serializable description of an extra folder, holding a caption, a key and an image key
 * from ImageKeys. GroupSelector keeps a list of these in its SpezialFolders property and passes
 * each one to AddSpezialFolderToTree.
 */
namespace ElviZa.Controls.Selectors
{
  using System;
  using System.Diagnostics.CodeAnalysis;
  using System.Runtime.CompilerServices;
  using ElviZa.AppStyle;
  using ElviZa.Config;
  using ElviZa.DAL.EntityClasses;


  /// <summary>
  /// With the Serializable attribute, formatters that serialize by field will write the three
  /// private fields below.
  /// </summary>
  [Serializable()]
  public class SpezialGroupFolder
  {
    #region Private Vars

    private string         _Caption;
    private string         _Key;
    private ImageKeys _AppStyleImageKey;

    #endregion

    #region Constructor

    /// <summary>
    /// A public parameterless constructor lets code create an instance first and then fill it
    /// through the property setters.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public SpezialGroupFolder()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public SpezialGroupFolder(string x_Caption, string x_Key, ImageKeys x_AppStyleImageKey)
    {
    }
    #endregion 

    #region Caption

    public string Caption
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return null;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        }
    }

    #endregion Caption

    #region Key

    public string Key
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return null;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        }
    }

    #endregion Key

    #region AppStyleImageKey

    public ImageKeys AppStyleImageKey
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return default(ImageKeys);
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
      }
    }

    #endregion AppStyleImageKey
  }
}
