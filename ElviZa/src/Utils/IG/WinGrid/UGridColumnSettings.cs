/*
 * Records one grid column's layout as public fields (its name, sort state, sizes and band) so the
 * whole object can be serialized through its base class.
 */
using System;
namespace Utils.IG.WinGrid
{
/// <summary>
/// Knows how to save and reload Infragistics grid column widths and positions
/// </summary>
    [Remotesoft.ObfuscatorAttribute(Obfuscate = false)]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    [Serializable]
public class UGridColumnSettings : Utils.DataManipulation.SerializeableObject
{
public string ColumnName;
/// <summary>
/// Holds the sort indicator given to the constructors as text rather than as an enum.
/// </summary>
public string Sorting;
public int CurrentWidth;
public int CurrentHeight;
public int LabelWidth;
public int BandIndex;
public UGridColumnSettings()
{
}

public UGridColumnSettings(string columnName, string sortIndicator, int currentWidth, int bandIndex)
{
}

public UGridColumnSettings(string columnName, string sortIndicator, int currentWidth, int currentHeight, int labelWidth, int bandIndex)
{
}
}
}
