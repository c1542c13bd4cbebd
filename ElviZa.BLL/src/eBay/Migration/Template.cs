/*
 * Holds a template's application item id, item type, title and a free caller tag as plain
 * properties over private fields, with no checks or conversions, so any value, null included, is
 * stored and returned as given.
 */
using System;
using System.Drawing.Imaging;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using eBay.SDK.Integration;

namespace eBay.Migration;

[Serializable]
[Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
[ClassInterface(ClassInterfaceType.None)]
[Remotesoft.ObfuscatorAttribute(Obfuscate = false)]
public class Template : ITemplate
{
    private int mAppItemId;
    private eBay.SDK.Model.Item.ItemTypes mType;
    private string mTitle;
    private Object mTag;

    public int AppItemId
    {
        get
        {
            return mAppItemId;
        }
        set
        {
            mAppItemId = value;
        }
    }

    public eBay.SDK.Model.Item.ItemTypes Type
    {
        get
        {
            return mType;
        }

        set
        {
            mType = value;
        }
    }

    public string Title
    {
        get
        {
            return mTitle;
        }

        set
        {
            mTitle = value;
        }
    }

    /// <summary>
    /// Holds any caller object; because the class is Serializable, it must itself be serializable
    /// when a Template is serialized.
    /// </summary>
    public Object Tag
    {
        get
        {
            return mTag;
        }

        set
        {
            mTag = value;
        }
    }
}
