/*
 * Base class for the settings screens shown by the main form. It holds a reference to that form,
 * set through setForm, and defines overridable hooks for entering and leaving a view, setting up
 * controls and checking for unsaved edits; by default these do nothing or report no edits. It also
 * reads the camera and viewer maximum counts from application settings.
 */
using System.Windows.Forms;

namespace NetworkMoniteringnitRenvivel
{
    /// <summary>
    /// 各設定画面の基底コントロール
    /// </summary>
    public class BaseControl : UserControl
    {
        /// <summary>
        /// Stays null until setForm is called; subclasses use it inside their hooks without a null
        /// check, so setForm must run first.
        /// </summary>
        protected Form_Main m_main;

        /// <summary>
        /// メインフォームを設定する
        /// </summary>
        /// <param name="main"></param>
        public void setForm(Form_Main main)
        {
            this.m_main = main;
        }

        /// <summary>
        /// この設定画面に遷移時の処理
        /// </summary>
        public virtual void MoveInThisView()
        {
        }

        /// <summary>
        /// この設定画面から遷移する時の処理
        /// </summary>
        public virtual void MoveOutThisView()
        {
        }

        /// <summary>
        /// 画面初期化
        /// </summary>
        public virtual void initializeControls()
        {
        }

        /// <summary>
        /// 設定内容に変更があるか
        /// </summary>
        /// <param name="ctrl">確認対象のコントロール</param>
        public virtual bool isAlterConfigContents(object ctrl)
        {
            // The default reports no pending edits.
            return false;
        }

        /// <summary>
        /// 変更破棄確認
        /// </summary>
        /// <param name="ctrl">確認対象のコントロール（自身以外は確認不要）</param>
        /// <returns>確認不要ならtrue</returns>
        public virtual bool alterCancelConfirm(object ctrl)
        {
            // Only the control itself needs a check, so any other object, null included, gives
            // true, meaning no confirmation is needed; overrides call this first and return early
            // on true.
            return !ReferenceEquals(ctrl, this);
        }

        public int getMaxCameraNumber()
        {
            // Taken from application settings, not from the loaded configuration files.
            return Properties.Settings.Default.CameraMaxNumber;
        }

        public int getMaxViewerNumber()
        {
            return Properties.Settings.Default.ViewerMaxNumber;
        }
    }
}
