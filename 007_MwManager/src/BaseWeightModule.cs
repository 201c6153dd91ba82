using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace MwManager
{
    /// <summary>
    /// Базовый класс Модуля взвешивания
    /// </summary>
    public abstract class BaseWeightModule
    {
        #region PermLevelChanged event
        /// <summary>
        /// Событие: Изменение уровня разрешения
        /// <param name="sender">Объект-отправитель</param>
        /// <param name="e">Аргумент</param>
        /// </summary>
        public event EventHandler PermLevelChanged;

        /// <summary>
        /// Метод: Вычисление события OnPermLevelChanged
        /// (вызывается при изменении уровня разрешения)
        /// <param name="e">Аргумент</param>
        /// </summary>
        protected void OnPermLevelChanged(EventArgs e)
        {
            // Only derived modules can raise this, because the method is protected. With no
            // subscribers the null check makes the call do nothing. Otherwise handlers run
            // synchronously on the caller's thread, in subscription order.
            if (PermLevelChanged != null)
                PermLevelChanged(this, e);
        }

        #endregion

        #region ConnectionBroke event
        /// <summary>
        /// Событие: Обрыв связи
        /// <param name="sender">Объект-отправитель</param>
        /// <param name="e">Аргумент</param>
        /// </summary>
        public event EventHandler ConnectionBroke;

        /// <summary>
        /// Метод: Вычисление события ConnectionBroke
        /// (вызывается при обрыве связи)
        /// <param name="e">Аргумент</param>
        /// </summary>
        protected void OnConnectionBroke(EventArgs e)
        {
            // The module itself is the sender, so one handler can serve several modules and tell
            // them apart. An exception thrown by a handler reaches the code that reported the
            // break.
            if (ConnectionBroke != null)
                ConnectionBroke(this, e);
        }

        #endregion

        #region Reconnected event
        /// <summary>
        /// Событие: Связь востановлена
        /// <param name="sender">Объект-отправитель</param>
        /// <param name="e">Аргумент</param>
        /// </summary>
        public event EventHandler Reconnected;

        /// <summary>
        /// Метод: Вычисление события Reconnected
        /// (вызывается при востановлении разорванной связи)
        /// <param name="e">Аргумент</param>
        /// </summary>
        protected void OnReconnected(EventArgs e)
        {
            // This mirrors ConnectionBroke. Listeners that disabled controls on a break can
            // restore them here.
            if (Reconnected != null)
                Reconnected(this, e);
        }

        #endregion
    }
}
