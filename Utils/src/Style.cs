/*
 * Keeps one process-wide table of style objects keyed by StyleItemKey, which covers images for
 * list editors, photo actions, message boxes and tooltips. Callers register an item with
 * SetStyleItem and read one with GetStyleItem, passing a typed default.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Utils
{
    public class Style
    {
        public enum StyleItemKey
        {
            SettingListEditor_ButtonMoveUpImage
            , SettingListEditor_ButtonMoveDownImage

            , PhotoActions_ButtonRedoImage
            , PhotoActions_ButtonUndoImage
            , PhotoActions_ButtonResetImage
            , PhotoActions_ButtonSaveImage
            , PhotoActions_ButtonClearCropImage
            , PhotoActions_ButtonCropImage

            , OptionMessageBox_DefaultImage

            , Tooltip_ErrorImage
            , Tooltip_InfoImage
            , Tooltip_WarningImage
        }

        /// <summary>
        /// Values are stored as object, and each enum value maps to at most one item.
        /// </summary>
        private static Dictionary<StyleItemKey, object> _htItemsByKey;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static T GetStyleItem<T>( StyleItemKey x_ItemKey, T x_Default )
        {
            return default(T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetStyleItem( StyleItemKey x_ItemKey, object x_Item )
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Style()
        {
        }

        /// <summary>
        /// Runs once, before any static member of Style is first used, so _htItemsByKey is never
        /// null when GetStyleItem or SetStyleItem runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static Style()
        {
            _htItemsByKey = new Dictionary<StyleItemKey, object>();
        }
    }
}
