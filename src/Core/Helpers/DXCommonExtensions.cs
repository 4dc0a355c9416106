using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;

namespace PELSANIA.RALSAVEL.OMS.Presentation.Core.Helpers
{
    /// <summary>
    /// Helpers for the ribbon and its bar items.
    /// </summary>
    public static class DXCommonExtensions
    {
        #region Publiczne
        /// <summary>
        /// Stops F10 from opening the ribbon's application menu.
        /// </summary>
        public static void DisableF10KeyForMenu(RibbonControl ribbon)
        {
            ribbon.Manager.UseF10KeyForMenu = false;
        }

        public static BarShortcut GetItemShortcut(Keys key)
        {
            return new BarShortcut(key);
        }

        /// <summary>
        /// Sets the item's tooltip to the formatted text, followed by the item's shortcut when it has
        /// one, e.g. "Koniec pracy programu (Esc)".
        /// </summary>
        public static void SetBarItemSuperTipWithItemShortcut(BarItem item, string format, string text)
        {
            string superTip = string.Format(format, text);
            if (item.ItemShortcut != null && item.ItemShortcut.Key != Keys.None)
            {
                superTip += " (" + item.ItemShortcut + ")";
            }

            item.Hint = superTip;
        }

        /// <summary>
        /// As SetBarItemSuperTipWithItemShortcut, on the ribbon's thread.
        /// </summary>
        public static void SetBarItemSuperTipWithItemShortcutByInvoke(this RibbonControl ribbon, BarItem item, string format, string text)
        {
            if (ribbon.InvokeRequired)
            {
                ribbon.Invoke(new MethodInvoker(() => SetBarItemSuperTipWithItemShortcut(item, format, text)));
            }
            else
            {
                SetBarItemSuperTipWithItemShortcut(item, format, text);
            }
        }
        #endregion
    }
}
