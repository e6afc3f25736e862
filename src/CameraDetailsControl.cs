/*
 * Edits one camera entry inside a list of CameraInfo records and writes it back into that list. A
 * caller sets the 1-based channel with setID and then calls UpdateCameraSettingView with the list
 * and a position. That call rebuilds the maker list and pushes stored values into the controls
 * through setControlDataFromConfig. Setting the maker and model indexes there fires the two
 * SelectedIndexChanged handlers, which fill the model list and then the format, resolution,
 * frame-rate, channel, rotation, overlay and unit combos from the settings dataset through
 * cmbItemAdd. On confirm, IsValidateInputValue runs first and setConfigOutDataForView then turns
 * the controls back into a CameraInfo at position ID-1. The cached selection indexes, the shared
 * list reference and the ID/index pair carry state between these steps.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using NetworkMoniteringnitRenvivel.Properties;
using System.Net;
using System.IO;

namespace NetworkMoniteringnitRenvivel
{
    public partial class CameraDetailsControl : BaseControl
    {
        /// <summary>
        /// Symbols accepted in the user name and password besides letters and digits. The same
        /// string goes to the KeyPress filter, the paste filter in TextChanged and the validation
        /// in IsValidateInputValue, so editing it changes all three checks together.
        /// </summary>
        private string permitInputSymbol = ".-_~!#$%()+-;=^{}@";
        /// <summary>
        /// Narrower symbol set for the camera host address. It is shared by the host box's key
        /// filter, its paste filter and validateDomainAddress in IsValidateInputValue.
        /// </summary>
        private string serverAddrPermitInputSymbol = ".-_";

        /// <summary>
        /// Combo index of the last maker whose model list was built.
        /// cmbCameraMaker_SelectedIndexChanged compares against it to tell a reselection of the
        /// same maker from a real change. UpdateCameraSettingView resets it to -1, so the first
        /// selection for a newly shown camera always rebuilds.
        /// </summary>
        private int makerSelectedIndex = -1;            //カメラメーカー
        /// <summary>
        /// Holds makerSelectedIndex from before the last real maker change.
        /// cmbModelName_SelectedIndexChanged skips its rebuild only when this equals
        /// makerSelectedIndex and the model index is unchanged.
        /// </summary>
        private int b_makerSelectedIndex = -1;          //直前のカメラメーカー
        /// <summary>
        /// Combo index of the last model whose settings combos were built. It is reset to -1 by
        /// UpdateCameraSettingView so that the next model selection always rebuilds.
        /// </summary>
        private int modelSelectedIndex = -1;            //機種名

        /// <summary>
        /// 1-based channel number set by setID. Code reads the edited entry as cameraConfigList[ID
        /// - 1], writes back with ID - 1, and excludes position ID - 1 from the copy candidates.
        /// </summary>
        private int ID;                                 //カメラのチャネル番号
        /// <summary>
        /// Rows from the settings dataset that cmbItemAdd scans by their FIndex column to build the
        /// streaming combos. They are loaded on Load when m_main is set and reloaded on every model
        /// change.
        /// </summary>
        private dsSettings.DeliveryFormatRow[] deliveryFormatRows = null;    //配信フォーマットの設定DB
        private dsSettings.ResolutionRow[] resolutionRows = null;            //解像度名の設定DB
        private dsSettings.FrameRateRow[] frameRateRows = null;              //フレームレートの設定DB
        private dsSettings.RotationRow[] rotationRows = null;                //回転の設定DB
        private dsSettings.OverlayRow[] overlayRows = null;                  //日時表示の設定DB
        private dsSettings.ChannelRow[] channelRows = null;                  //使用チャンネルの設定DB
        /// <summary>
        /// The same list object the caller passed to UpdateCameraSettingView, not a copy. Writes
        /// from setConfigOutDataForView and the RemoveAt in alterCancelConfirm therefore change the
        /// caller's list.
        /// </summary>
        private List<CameraInfo> cameraConfigList = null;                    //カメラ情報の設定内容リスト
        /// <summary>
        /// Shallow copy of cameraConfigList used as scratch space for change detection. Replacing
        /// an element here leaves the element in cameraConfigList untouched, so the two can be
        /// compared.
        /// </summary>
        private List<CameraInfo> newCameraConfigList = null;                 //カメラ情報の新しい設定内容リスト
        /// <summary>
        /// Position in cameraConfigList passed to UpdateCameraSettingView. Some checks use it while
        /// others use ID - 1, so both must point at the same entry.
        /// </summary>
        private int index = -1;
        /// <summary>
        /// Shows the full host address when it is longer than Settings.Default.HostShowMaxLength.
        /// It is set from typing, from loaded config, and cleared by initEditControl.
        /// </summary>
        private ToolTip addressToolTip = new ToolTip();

        /// <summary>
        /// Two layouts for the frame-rate row. The Neca6 positions (y 53/50) are the ones the
        /// resolution row uses in the designer, so the frame-rate row moves up into the slot that
        /// resolution leaves empty when it is hidden for that maker.
        /// </summary>
        private Point framerateLabelPosNormal = new Point(3, 81);
        private Point framerateLabelPosNeca6 = new Point(3, 53);
        private Point framerateComboPosNormal = new Point(169, 78);
        private Point framerateComboPosNeca6 = new Point(169, 50);

        /// <summary>
        /// Builds the designer controls and tunes the address tooltip timing. Lists are not filled
        /// here; that waits for UpdateCameraSettingView.
        /// </summary>
        public CameraDetailsControl()
        {
            InitializeComponent();
            addressToolTip.InitialDelay = 200;          // ツールチップ表示までの時間
            addressToolTip.ReshowDelay = 1000;          // 次のツールチップ表示までの時間
            addressToolTip.AutoPopDelay = 50000;        // ツールチップ表示されている時間
            addressToolTip.ShowAlways = true;           // フォームがアクティブでなくても表示
        }

        /// <summary>
        /// カメラ詳細画面がロードされた時に処理を実行
        /// </summary>
        private void CameraDetailsControl_Load(object sender, EventArgs e)
        {
            // ALE-1371 透過の設定
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            // Setting the transparent background requires the SupportsTransparentBackColor style
            // to be set first.
            BackColor = Color.Transparent;

            // カメラの各設定のDBを取得
            if (m_main != null)
            {
                // The row arrays stay null when m_main is not set yet.
                // cmbModelName_SelectedIndexChanged reloads them before each use.
                deliveryFormatRows = m_main.dsAileConfig.getDeliveryFormatRows();
                resolutionRows = m_main.dsAileConfig.getResolutionRows();
                frameRateRows = m_main.dsAileConfig.getFrameRateRows();
                rotationRows = m_main.dsAileConfig.getRotationRows();
                overlayRows = m_main.dsAileConfig.getOverlayRows();
                channelRows = m_main.dsAileConfig.getChannelRows();
            }
        }

        /// <summary>
        /// カメラメーカ項目が切り替わった時のイベント
        /// </summary>
        private void cmbCameraMaker_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Locks editing up front. Unless the same-maker branch below unlocks it again, the
            // fields stay locked until a model is chosen and its settings are built.
            setEditControlEnabled(false);
            if (cmbCameraMaker.SelectedIndex != -1)
            {
                // Maker items are DictionaryEntry(VMakerName, MakerNo) as added by
                // updateCameraDetailView. Key is the display name and Value is the maker number as
                // text or number.
                DictionaryEntry selected = (DictionaryEntry)cmbCameraMaker.SelectedItem;

                // 処理スピードの向上のため、カメラメーカ項目が直前の選択から値が変わっていない場合、直前に読み込んだカメラの設定が詰められた項目（「補完モデル名」以外）をそのまま復元し、プログラムを終了させる
                if (makerSelectedIndex != -1 && makerSelectedIndex == cmbCameraMaker.SelectedIndex)
                {
                    // Same maker picked again: the previously built controls are kept and only
                    // re-enabled. The maker-specific forms are reapplied because
                    // setEditControlEnabled(true) has just unlocked the user name, password and
                    // port fields that those forms keep locked.
                    setEditControlEnabled(true);
                    if (selected.Value.ToString().Equals(Settings.Default.cameraMakerMeLook3))
                    {
                        setMitsubishiForm();
                    }
                    if (selected.Value.ToString().Equals(Settings.Default.cameraMakerNeca6))
                    {
                        setNeca6Form();
                    }
                    return;
                }

                // カメラメーカ項目が直前の選択から値が変わっている場合、カメラメーカ項目の直前の値を保存し、新しい選択を保存
                b_makerSelectedIndex = makerSelectedIndex;
                // A real maker change. The older index moves into b_makerSelectedIndex before the
                // current one is stored, and that ordering is what the early-return test in
                // cmbModelName_SelectedIndexChanged relies on.
                makerSelectedIndex = cmbCameraMaker.SelectedIndex;
                // 各編集部分の項目を一度リセット
                initEditControl();
                // initEditControl empties values and text boxes, and initCameraSettingsControl
                // also disables the streaming combos and makes hidden rows visible again. Together
                // they clear anything built for the previous maker.
                initCameraSettingsControl();

                // 「補完モデル名」項目を初期化
                cmbModelName.SelectedIndex = -1;
                // The model list is emptied before the new maker's models are loaded, so a failed
                // lookup leaves it empty and disabled.
                cmbModelName.Items.Clear();
                cmbModelName.Enabled = false;
                if (!selected.Value.Equals(-1))
                {
                    // The branch number is looked up from both the maker number and the display
                    // key, so makers that share one number but appear as separate entries get
                    // their own model lists.
                    int maker = int.Parse(selected.Value.ToString());
                    string key = selected.Key.ToString();
                    int branchNo = m_main.dsAileConfig.getMakerBranchNo(maker, key);

                    // 読込んだメーカに対応する機種名リストを登録
                    dsSettings.SupportCameraModelRow[] supportModelRows = m_main.dsAileConfig.getSupportModels(maker, branchNo);
                    // Each model becomes DictionaryEntry(VModelName, ModelName), displayed by
                    // VModelName, with ModelName as the value later passed to
                    // getCameraModelSetting.
                    for (int i = 0; i < supportModelRows.Length; i++)
                    {
                        cmbModelName.Items.Add( new DictionaryEntry(supportModelRows[i].VModelName, supportModelRows[i].ModelName));
                    }
                    cmbModelName.DisplayMember = "Key";
                    cmbModelName.ValueMember = "Value";

                    cmbModelName.Enabled = true;
                    // Only the maker matching cameraMakerOnvif gets its first model chosen
                    // automatically, which fires cmbModelName_SelectedIndexChanged at once. Other
                    // makers leave the model unselected and the streaming combos empty until the
                    // user picks one.
                    if (maker.Equals(int.Parse(Settings.Default.cameraMakerOnvif)))
                    {
                        cmbModelName.SelectedIndex = 0;
                    }
                    else
                    {
                        cmbModelName.SelectedIndex = -1;
                    }

                    // メーカ固有のフォーム変更
                    if (selected.Value.ToString().Equals(Settings.Default.cameraMakerMeLook3))
                    {
                        // Maker-specific locks are applied after the model list is built. The
                        // final else branch resets the port to DefaultPort for all other makers.
                        setMitsubishiForm();
                    }
                    else if (selected.Value.ToString().Equals(Settings.Default.cameraMakerNeca6))
                    {
                        setNeca6Form();
                    }
                    else
                    {
                        // メリーク独自の機器でない場合は、 ポート番号にデフォルトの80を設定
                        this.txtCameraPortNumber.Text = Settings.Default.DefaultPort;
                    }
                    // isCopy is false, so for Neca6 the unit combos are also disabled and cleared,
                    // waiting for a model to rebuild them.
                    switchControlViewEnable(selected.Value.ToString(), false);
                }
            }
        }

        /// <summary>
        /// 機種名の項目が切り替わった時のイベント
        /// </summary>
        private void cmbModelName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 補完モデル名が選択されている状態
            if (cmbModelName.SelectedIndex != -1)
            {
                // Both combos hold DictionaryEntry items. Maker Value is the maker number and
                // model Value is the ModelName used in the dataset lookups below.
                DictionaryEntry maker = (DictionaryEntry)cmbCameraMaker.SelectedItem;
                DictionaryEntry model = (DictionaryEntry)cmbModelName.SelectedItem;

                // Skips the rebuild when maker and model are both unchanged and the maker before
                // the last change equals the current one. Otherwise every model selection rebuilds
                // all streaming combos from scratch.
                if (makerSelectedIndex == cmbCameraMaker.SelectedIndex && 
                    modelSelectedIndex != -1 && modelSelectedIndex == cmbModelName.SelectedIndex && b_makerSelectedIndex == makerSelectedIndex)
                {
                    return;
                }

                if (maker.Value.ToString().Equals(Settings.Default.cameraMakerOnvif))
                {
                    // For the maker matching cameraMakerOnvif, the cached maker index is synced
                    // here, because that maker's model can be chosen automatically before the
                    // maker handler finishes.
                    this.makerSelectedIndex = this.cmbCameraMaker.SelectedIndex;
                }

                // 補完モデル名の項目を保存
                modelSelectedIndex = cmbModelName.SelectedIndex;
                // 各編集部分の項目を一度リセット
                initEditControl();
                initCameraSettingsControl();

                if (m_main != null)
                {
                    // The row arrays are reloaded on each rebuild, so cmbItemAdd always scans the
                    // dataset's current rows.
                    deliveryFormatRows = m_main.dsAileConfig.getDeliveryFormatRows();
                    resolutionRows = m_main.dsAileConfig.getResolutionRows();
                    frameRateRows = m_main.dsAileConfig.getFrameRateRows();
                    rotationRows = m_main.dsAileConfig.getRotationRows();
                    overlayRows = m_main.dsAileConfig.getOverlayRows();
                    channelRows = m_main.dsAileConfig.getChannelRows();
                }

                // 補完モデル名の名前が空文字ではない場合
                if (!model.Value.Equals(""))
                {
                    // The maker key (display name), maker number and model name together pick the
                    // per-model parameter rows.
                    int maker_value = int.Parse(maker.Value.ToString());
                    string maker_key = maker.Key.ToString();
                    string model_name = model.Value.ToString();

                    // A null result means the model has no parameter row. The form is then locked,
                    // the streaming combos are cleared, and an error naming the model is shown
                    // before returning.
                    dsSettings.CameraSettingParamConfigRow[] cameraSettings =
                        m_main.dsAileConfig.getCameraModelSetting(maker_value, maker_key, model_name);
                    // 各項目が取得出来なかった
                    if (cameraSettings == null)
                    {
                        setEditControlEnabled(false);
                        initCameraSettingsControl();
                        string Title = m_main.dsAileConfig.getMessageTitle("AS001ERR005");
                        string Message = string.Format(m_main.dsAileConfig.getMessage("AS003E022"),model_name);
                        Form_Error msgForm = new Form_Error(Title, Message);
                        msgForm.ShowDialog();
                        msgForm.Dispose();
                        return;
                    }


                    // When the edited entry stores port "0", the default port is shown instead.
                    // This reads the entry at index, not at ID - 1.
                    if (cameraConfigList[index].Port.Equals("0"))
                    {
                        this.txtCameraPortNumber.Text = Settings.Default.DefaultPort;
                    }

                    string initialDisp = "";
                    string default_Item = "";


                    #region "配信フォーマットの生成"
                    // config_Count and cameraEachSelectedDefault are passed by ref through all
                    // four format calls. Items from later columns therefore get absolute combo
                    // positions, and the last default or initial match found across the four
                    // columns decides the final selection.
                    int config_Count = 0;       // 配信フォーマットの項目数
                    int cameraEachSelectedDefault = 0;     // カメラごとで独自に定義されている初期表示部分
                    // Four format columns, StreamDeliveryFormat0 to StreamDeliveryFormat3. The
                    // loop index i is passed as colIdx, so with a FormatList of length L, column i
                    // looks up rows whose FIndex is i*L plus the item's own FIndex.
                    for (int i = 0; i < 4; i++)
                    {
                        initialDisp = "StreamDeliveryFormat";
                        default_Item = string.Format("{0}{1}", initialDisp, i.ToString());
                        
                        cmbItemAdd(cmbDeliveryFormat, initialDisp, default_Item, i, CameraParamConstant.FormatList, cameraSettings,
                            deliveryFormatRows, ref config_Count, ref cameraEachSelectedDefault);

                    }
                    #endregion

                    #region "解像度名の生成"
                    // Resolution, frame rate and the other single-column combos restart both
                    // counters at zero, because each fills its own combo.
                    initialDisp = "Resolution";
                    default_Item = string.Format("{0}", initialDisp);
                    config_Count = 0;
                    cameraEachSelectedDefault = 0;
                    cmbItemAdd(cmbResolution, initialDisp, default_Item, 0, CameraParamConstant.ResolutionList, cameraSettings, 
                        resolutionRows, ref config_Count, ref cameraEachSelectedDefault);
                    #endregion

                    #region "フレームレートの生成"
                    initialDisp = "FrameRate";
                    default_Item = string.Format("{0}", initialDisp);
                    config_Count = 0;
                    cameraEachSelectedDefault = 0;
                    cmbItemAdd(cmbFramerate,initialDisp, default_Item, 0, CameraParamConstant.FramerateList, cameraSettings,
                        frameRateRows, ref config_Count, ref cameraEachSelectedDefault);

                    #endregion

                    #region "IDチャンネルの生成"
                    // A DefaultChannel of -1 means the model offers no channel choice. The row is
                    // hidden, and because initCameraSettingsControl left it disabled,
                    // setConfigOutDataForView then stores channel "1".
                    if (cameraSettings[0].DefaultChannel != -1)
                    {
                        initialDisp = "Channel";
                        default_Item = string.Format("{0}", initialDisp);
                        config_Count = 0;
                        cameraEachSelectedDefault = 0;
                        // After the items are built, the selection is overridden by
                        // channelAutoSelect, which picks the first channel no other matching entry
                        // uses. The default computed by cmbItemAdd is discarded.
                        cmbItemAdd(cmbChannel, initialDisp, default_Item, 0, CameraParamConstant.ChannelList, cameraSettings,
                            channelRows, ref config_Count, ref cameraEachSelectedDefault);

                        // チャンネル自動選択
                        cmbChannel.SelectedIndex = channelAutoSelect();
                    }
                    else
                    {
                        lblChannel.Visible = false;
                        cmbChannel.Visible = false;
                    }
                    #endregion

                    #region "上下反転の生成"
                    // A DefaultRotation of -1 hides the rotation row. The combo stays disabled, so
                    // setConfigOutDataForView keeps the stored rotation or "0".
                    if (cameraSettings[0].DefaultRotation != -1)
                    {
                        initialDisp = "Rotation";
                        default_Item = string.Format("{0}", initialDisp);
                        config_Count = 0;
                        cameraEachSelectedDefault = 0;
                        cmbItemAdd(cmbRotation, initialDisp, default_Item, 0, CameraParamConstant.RotationList, cameraSettings,
                            rotationRows, ref config_Count, ref cameraEachSelectedDefault);
                    }
                    else
                    {
                        lblRotation.Visible = false;
                        cmbRotation.Visible = false;
                    }
                    #endregion

                    #region "日時表示の生成"
                    // A DefaultOverlay of -1 hides the overlay row, with the same stored-or-"0"
                    // fallback on save as rotation.
                    if (cameraSettings[0].DefaultOverlay != -1)
                    {
                        initialDisp = "Overlay";
                        default_Item = string.Format("{0}", initialDisp);
                        config_Count = 0;
                        cameraEachSelectedDefault = 0;
                        cmbItemAdd(cmbOverlay, initialDisp, default_Item, 0, CameraParamConstant.OverlayList, cameraSettings,
                            overlayRows, ref config_Count, ref cameraEachSelectedDefault);
                    }
                    else
                    {
                        lblOverlay.Visible = false;
                        cmbOverlay.Visible = false;
                    }
                    #endregion

                    // Text fields and the confirm button are enabled only after the combos exist.
                    // The multicast fields are enabled through setMulticastControlEnabled only if
                    // the format just selected is a multicast one.
                    setEditControlEnabled(true);

                    #region "ユニット・ユニットチャンネルの生成"
                    if (maker.Value.ToString().Equals(Settings.Default.cameraMakerNeca6))
                    {
                        string itemFormat = string.Empty;
                        // Switches the layout to Neca6 first, which hides rows and clears user
                        // name and password, before the unit and unit-channel combos are filled.
                        setControlEnableForNeca6();
                        initialDisp = "Unit";
                        default_Item = string.Format("{0}", initialDisp);
                        // Doubled braces survive string.Format, so the result is a new format
                        // string: unitItemPrefix followed by {0}. setComboItemsForNeca6 later
                        // fills {0} with each unit number.
                        itemFormat = string.Format("{0}{{0}}", Settings.Default.unitItemPrefix);
                        setComboItemsForNeca6(cmbUnit, cameraSettings, initialDisp, default_Item, itemFormat);

                        initialDisp = "UnitChannel";
                        default_Item = string.Format("{0}", initialDisp);
                        // The reverse order: {0} followed by unitChannelPosfix, so each
                        // unit-channel item shows the number first.
                        itemFormat = string.Format("{{0}}{0}", Settings.Default.unitChannelPosfix);
                        setComboItemsForNeca6(cmbUnitChannel, cameraSettings, initialDisp, default_Item, itemFormat);
                    }
                    else
                    {
                        // Disabled unit combos are skipped by setControlDataFromConfig, and
                        // setConfigOutDataForView stores "0" for both unit fields.
                        cmbUnit.Enabled = false;
                        cmbUnitChannel.Enabled = false;
                    }
                    #endregion

                    // メーカ固有のフォーム追加
                    if (maker.Value.ToString().Equals(Settings.Default.cameraMakerMeLook3))
                    {
                        // Applied last because setEditControlEnabled(true) above re-enabled the
                        // user name, password and port fields that these forms lock.
                        setMitsubishiForm();
                    }
                    else if (maker.Value.ToString().Equals(Settings.Default.cameraMakerNeca6))
                    {
                        setNeca6Form();
                    }
                }
                else
                {
                    // A model whose value is the empty string leaves the form locked with empty
                    // streaming combos.
                    setEditControlEnabled(false);
                    initCameraSettingsControl();
                }
            }
        }

        /// <summary>
        /// 配信フォーマット項目の表示切替
        /// </summary>
        private void switchEnableCmbFormat()
        {
            // Has an effect only for the maker matching cameraMakerNeca6. For any other maker the
            // frame-rate combo's Enabled state is not touched here.
            if (cmbDeliveryFormat.SelectedItem != null && cmbDeliveryFormat.SelectedIndex != -1)
            {
                DictionaryEntry departSelectedMaker = (DictionaryEntry)this.cmbCameraMaker.SelectedItem;
                if (departSelectedMaker.Value.ToString().Equals(Settings.Default.cameraMakerNeca6))
                {
                    // For Neca6, the frame rate is editable only when the selected format's value
                    // is "0". Every other format locks it, and the stored frame rate is whatever
                    // selection remains.
                    if (((DictionaryEntry)this.cmbDeliveryFormat.SelectedItem).Value.ToString() == "0")
                    {
                        this.cmbFramerate.Enabled = true;
                    }
                    else
                    {
                        this.cmbFramerate.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// マルチキャストによる配信機能の項目が切り替わった時のイベント
        /// </summary>
        private void cmbDeliveryFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Called on every format change, including during programmatic rebuilds. The multicast
            // fields become enabled only when the newly selected format value is in
            // MulticastFormatValues.
            setMulticastControlEnabled(true);
            if (cmbDeliveryFormat.SelectedItem != null && cmbDeliveryFormat.SelectedIndex != -1)
            {
                // Switching to a non-multicast format erases the multicast address and port, so
                // stale values are not saved or validated later.
                DictionaryEntry selected = (DictionaryEntry)cmbDeliveryFormat.SelectedItem;

                // マルチキャストによる配信に対応していないフォーマットの場合
                if (!Settings.Default.MulticastFormatValues.Contains(selected.Value.ToString()))
                {
                    // マルチキャストのIPアドレスをクリア
                    MCIPInputControl.ClearText();
                    // マルチキャストのポート番号をクリア
                    txtMCPortNumber.Text = "";
                }

                // Re-evaluates the Neca6 frame-rate lock for the new format.
                switchEnableCmbFormat();
            }
        }

        /// <summary>
        /// 確定ボタンおよび確定するのトリガーが発生した時のイベント
        /// </summary>
        private void Confirm_Click(object sender, EventArgs e)
        {
            // The OK and Cancel handlers attached below are empty; the decision comes from
            // ShowDialog's result.
            Form_Confirmation confirmForm = new Form_Confirmation(Properties.Resources.CAMERASETTING, new string[] { m_main.dsAileConfig.getMessage("AS001I004") });
            confirmForm.btnOKEvent += new Form_Confirmation.OK(confirmOKEvent);
            confirmForm.btnCancelEvent += new Form_Confirmation.Cancel(confirmCancelEvent);
            if (confirmForm.ShowDialog() == DialogResult.OK)
            {
                // Order after OK: validate, then show the save-destination dialog, then write the
                // controls into cameraConfigList at ID - 1 with isSave true, push the list to the
                // camera, and save as zip. If the save dialog is cancelled, the list is not
                // modified.
                string message = "";

                #region "入力された値の妥当性の検査"
                if (!(IsValidateInputValue(ref message)))
                {
                    // The first failing check's message is shown and the form stays open for
                    // correction.
                    Form_Error err = new Form_Error(m_main.dsAileConfig.getMessageTitle("AS001ERR004"), message);
                    err.ShowDialog();
                    err.Dispose();
                }
                #endregion
                else
                {
                    #region "カメラ側へ設定書き込みを要求を飛ばす"
                    // 保存先選択ダイアログ表示
                    if (m_main.saveAs() == DialogResult.OK)
                    {
                        // 画面の内容を設定リストに反映
                        setConfigOutDataForView(ID - 1, ref cameraConfigList, true);
                        // カメラの値とview内の値を同一にし、カメラ側に設定を書き込み
                        m_main.writeCameraConfigWithViewConfig(cameraConfigList, (ID - 1));
                        // zip形式で保存
                        m_main.saveAsZip();

                        #region "設定完了を促す"

                        // 完了したという旨のダイアログを表示
                        string completeMessage = m_main.dsAileConfig.getMessage("AS003I001");
                        // Shown only after the write and zip steps have returned.
                        Form_Complete completeForm = new Form_Complete(Properties.Resources.CAMERASETTING, completeMessage);
                        completeForm.ShowDialog();
                        completeForm.Dispose();
                        #endregion

                        #region "カメラ設定の一覧に遷移し、遷移完了時に一覧を再描画する"
                        // Returns to the camera list control and tells it to redraw, so the list
                        // shows the entry just saved.
                        m_main.changeProgressText(Properties.Resources.CAMERASETTING);
                        m_main.changeMainControl(Settings.Default.CameraConfigControlIndex);
                        m_main.getViewingMainControl().MoveInThisView();
                        #endregion
                    }
                    #endregion
                }
            }
            // The confirmation form is disposed on every path, whether it was answered OK or not.
            confirmForm.Dispose();
        }

        /// <summary>
        /// 戻るボタンが押下された時のイベント
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            // 編集内容が破棄される旨のダイアログを表示
            if (this.alterCancelConfirm(this))
            {
                // alterCancelConfirm returns true when nothing changed or when the user accepted
                // discarding changes. Only then does the view switch back to the camera list.
                m_main.changeProgressText("カメラ設定");
                m_main.changeMainControl(Settings.Default.CameraConfigControlIndex);
                m_main.getViewingMainControl().MoveInThisView();
            }
        }

        /// <summary>
        /// Typed characters are filtered against permitInputSymbol. TextChanged applies the same
        /// filter to pasted text, and KeyDown enforces the box's MaxLength.
        /// </summary>
        private void txtCameraUserName_KeyPress(object sender, KeyPressEventArgs e)
        {
            LimitedInputText.KeyPress_NumericAlphaLimitedSymbol(sender, e, this.permitInputSymbol, Settings.Default.RegexEscapeWords);
        }

        private void txtCameraUserName_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox t = (TextBox)sender;
            // Uses the control's own MaxLength, so the designer values (15 for user name and
            // password, 253 for host, 5 for ports) are the limits applied.
            LimitedInputText.KeyDown_LimitedInputText(t, e, t.MaxLength);
        }

        /// <summary>
        /// Pasted text bypasses KeyPress, so the same symbol set is applied again here.
        /// </summary>
        private void txtCameraUserName_TextChanged(object sender, EventArgs e)
        {
            //コピペ対応
            LimitedInputText.TextChange_NumericAlphaLimitedSymbol((TextBox)sender, e, permitInputSymbol, Settings.Default.RegexEscapeWords);
        }

        private void txtCameraPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same filter as the user name, so a password can contain the same symbols that
            // validateCameraPassword later accepts.
            LimitedInputText.KeyPress_NumericAlphaLimitedSymbol(sender, e, this.permitInputSymbol, Settings.Default.RegexEscapeWords);
        }

        private void txtCameraPassword_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox t = (TextBox)sender;
            // MaxLength for the password is 15 in the designer.
            LimitedInputText.KeyDown_LimitedInputText(t, e, t.MaxLength);
        }

        /// <summary>
        /// Reads the password box directly rather than sender; it is the same control, since only
        /// this box wires the handler.
        /// </summary>
        private void txtCameraPassword_TextChanged(object sender, EventArgs e)
        {
            //コピペ対応
            LimitedInputText.TextChange_NumericAlphaLimitedSymbol(this.txtCameraPassword, e, this.permitInputSymbol, Settings.Default.RegexEscapeWords);
        }

        private void txtCameraHostAddress_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox t = (TextBox)sender;
            // MaxLength 253 for the host box.
            LimitedInputText.KeyDown_LimitedInputText(t, e, t.MaxLength);
        }

        private void txtCameraHostAddress_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The host accepts only serverAddrPermitInputSymbol, the same set
            // validateDomainAddress checks on confirm.
            LimitedInputText.KeyPress_NumericAlphaLimitedSymbol(sender, e, this.serverAddrPermitInputSymbol, Settings.Default.RegexEscapeWords);
        }

        /// <summary>
        /// Besides filtering pasted text, the tooltip is updated. Text longer than
        /// HostShowMaxLength gets the full address as a tooltip, and a shorter text sets an empty
        /// tooltip to clear it.
        /// </summary>
        private void txtCameraHostAddress_TextChanged(object sender, EventArgs e)
        {
            //コピペ対応
            LimitedInputText.TextChange_NumericAlphaLimitedSymbol((TextBox)sender, e, serverAddrPermitInputSymbol, Settings.Default.RegexEscapeWords);

            // 文字数が多い場合は全文表示する
            if (((TextBox)sender).Text.Length > Settings.Default.HostShowMaxLength)
            {
                addressToolTip.SetToolTip((TextBox)sender, ((TextBox)sender).Text);
            }
            else
            {
                addressToolTip.SetToolTip((TextBox)sender, "");
            }
        }

        private void txtCameraPortNumber_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox t = (TextBox)sender;
            // Enforces the port box's MaxLength of 5.
            LimitedInputText.KeyDown_LimitedInputText(t, e, t.MaxLength);
        }

        private void txtCameraPortNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Port boxes take digits only. The range check happens later, in validatePortValue.
            LimitedInputText.KeyPress_Numeric(sender, e);
        }

        private void txtCameraPortNumber_TextChanged(object sender, EventArgs e)
        {
            //コピペ対応
            LimitedInputText.TextChange_Numeric((TextBox)sender, e);
        }

        private void txtMCPortNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The multicast port uses the same digit-only filtering. Its range is checked by
            // validateMulticastPortValue, and only for multicast formats.
            LimitedInputText.KeyPress_Numeric(sender, e);
        }

        private void txtMCPortNumber_TextChanged(object sender, EventArgs e)
        {
            //コピペ対応
            LimitedInputText.TextChange_Numeric((TextBox)sender, e);
        }

        /// <summary>
        /// 「カメラxxの設定をコピー」ボタンが押下された時のイベント
        /// </summary>
        private void btnCopyCameraSetting_Click(object sender, EventArgs e)
        {
            // Copying needs an enabled candidate combo with a selection. Both are disabled by
            // UpdateCameraSettingView when no other entry exists.
            if (cmbCopyCameraCandidate.Enabled && cmbCopyCameraCandidate.SelectedIndex != -1)
            {
                DictionaryEntry selected = (DictionaryEntry)cmbCopyCameraCandidate.SelectedItem;
                // Candidate values are zero-based list positions, not channel numbers. For
                // example, the entry shown as "3CH" holds 2.
                int ch = int.Parse(selected.Value.ToString());

                // Copy sequence: switch the layout to the source's maker with isCopy true, so unit
                // selections are not cleared. Then call the model handler directly. Finally push
                // the source entry's values, with isCopy true so the MAC is kept; its maker and
                // model index changes fire the handlers again and rebuild the combos for the
                // source's model.
                if (cameraConfigList.Count > ch)
                {
                    //ALE-1462
                    //カメラのメーカーに制限はない
                    switchControlViewEnable(cameraConfigList[ch].Maker, true);

                    // 機種名反映
                    this.cmbModelName_SelectedIndexChanged(sender, e);

                    // コピー元の項目をコンフィグから設定
                    setControlDataFromConfig(cameraConfigList[ch], true);

                    // setControlDataFromConfig ends with setEditControlEnabled(true), which moves
                    // the frame-rate row back to the normal layout. This puts it back in the Neca6
                    // position.
                    if (cameraConfigList[ch].Maker.Equals(Settings.Default.cameraMakerNeca6))
                    {
                        this.lblFrameRate.Location = new Point(this.framerateLabelPosNeca6.X, this.framerateLabelPosNeca6.Y);
                        this.cmbFramerate.Location = new Point(this.framerateComboPosNeca6.X, this.framerateComboPosNeca6.Y);
                    }

                }
            }
        }

        /// <summary>
        /// ALE-679の修正 設定内容が変更されているかを判定する
        /// </summary>
        public override bool isAlterConfigContents(object ctrl)
        {
            // When base.alterCancelConfirm returns true, a change is reported without comparing
            // any fields.
            bool ischanged = false;
            if (base.alterCancelConfirm(ctrl))
            {
                return true;
            }
            // Builds the current controls into the scratch list with isSave false. Stored
            // multicast values are then copied over, so those fields do not count as changes.
            setConfigOutDataForView(ID - 1, ref newCameraConfigList, false);
            
            // Compares every public field of CameraInfo except ID and ModelNameDummy, so a
            // differing ID or dummy model name alone never counts as an edit.
            if (!(isEqualsExclusiveMembers(typeof(CameraInfo), newCameraConfigList[ID - 1], cameraConfigList[ID - 1], new List<string>() { "ID", "ModelNameDummy" })))
            {
                ischanged = true;
            }

            return ischanged;
        }


        public override bool alterCancelConfirm(object ctrl)
        {
            // Defaults to allowing the view to be left. It becomes false only when changes exist
            // and the user cancels the dialog.
            bool answer = true;
            if (base.alterCancelConfirm(ctrl))
            {
                // When the base check is true, this returns before the removal step below, so the
                // entry at index is kept.
                return answer;
            }
            if (this.isAlterConfigContents(ctrl))
            {
                string Title = m_main.dsAileConfig.getMessageTitle("AS001CNF002");
                string[] Message = { m_main.dsAileConfig.getMessage("AS001I007") };
                Form_Confirmation msgForm = new Form_Confirmation(Title, Message);
                msgForm.btnOKEvent += new Form_Confirmation.OK(this.confirmOKEvent);
                msgForm.btnCancelEvent += new Form_Confirmation.Cancel(this.confirmCancelEvent);

                // OK means discard the edits; any other result keeps the user on this control.
                if (msgForm.ShowDialog() == DialogResult.OK)
                {
                    answer = true;
                }
                else
                {
                    answer = false;
                }
                msgForm.Dispose();
            }

            if (answer == true)
            {
                // On leaving, the entry at index is removed from the shared list when its ID
                // string equals the list count. For example, with four entries, an entry with ID
                // "4" at index is removed.
                if (cameraConfigList[index].ID.Equals(cameraConfigList.Count.ToString()))
                {
                    // 新規登録毎に追加された値を削除
                    this.cameraConfigList.RemoveAt(index);
                }
            }
            return answer;
        }
        #region "カメラ情報設定関連メソッド"

        /// <summary>
        /// 設定対象のカメラのチャネル番号を設定する
        /// </summary>
        public void setID(int id)
        {
            // Must be called before UpdateCameraSettingView, which uses ID to exclude the current
            // camera from the copy candidates. Later methods use ID - 1 to address the entry.
            this.ID = id;
        }

        /// <summary>
        /// 対象のカメラIDと現在のカメラの設定状態から、コピー候補のカメラを作り直す
        /// </summary>
        public bool UpdateCameraSettingView(ref List<CameraInfo> cameraInfoList, int index)
        {
            /* **********************************************
             * カメラIDより、現在の設定情報リストからListの対応する順序番を取得
             * **********************************************/
            bool ret = true;
            // Cleared so that the first maker and model selections for this camera rebuild their
            // lists even if they land on the same indexes as the previous camera.
            this.makerSelectedIndex = -1;
            this.modelSelectedIndex = -1;

            // 新しく表示されるカメラ情報のリスト
            this.cameraConfigList = cameraInfoList;
            // A new list holding the same CameraInfo references. isAlterConfigContents replaces
            // elements of this list, never of cameraConfigList.
            newCameraConfigList = new List<CameraInfo>(cameraConfigList);

            // After storing the position, every control except labels and the Back button is
            // disabled, and the maker list is rebuilt empty. Editing stays locked until a maker
            // and model are in place.
            this.index = index;

            // 一時的に全コントロールを文字照会モードに
            setViewAllControlsEnable(this, false);

            // 文字照会モードのコントロールの生成
            updateCameraDetailView();

            // 登録ボタンの表記を切り替え
            if (cameraInfoList[index].ID.Equals(""))
            {
                // An empty ID marks an entry not yet registered, which gets the register label.
                // Any other ID gets the save label.
                this.btnConfirm.Text = "登録";
            }
            else
            {
                this.btnConfirm.Text = "設定保存";
            }

            /* **********************************************
             * Configより取得した情報から、各コントロールのデータ設定を行う
             * 引数の対象index番目のカメラ情報をセットする
             * **********************************************/
            // カメラ毎の設定(Configで保存している情報を変更する)
            if (cameraInfoList[index].ID != null)
            {
                // コンフィグに登録されている場合
                ret = setControlDataFromConfig(this.cameraConfigList[index], false);

            }
            // For an unregistered entry, a fresh MAC is generated and the config is applied again.
            // On success the controls are written back into the list at index with isSave false,
            // so later change detection compares against what is actually shown.
            if (cameraConfigList[index].ID.Equals(""))
            {
                // 新規登録時はMACアドレスを生成
                lblCameraMac.Text = macAddressGenerator.GenarateMacAdress();
                //エラーが発生しないようにvalueの内容をカメラにあるものと同じにしておく
                ret = setControlDataFromConfig(this.cameraConfigList[index], false);
                if (ret == true)
                {
                    setConfigOutDataForView(index, ref cameraConfigList, false);
                }
            }

            //メーカがネカ6なら可変項目
            if (!cameraConfigList[index].Maker.Equals(""))
            {
                // A stored Neca6 maker switches the unit controls on after the values are loaded.
                if (cameraConfigList[index].Maker.Equals(Settings.Default.cameraMakerNeca6))
                {
                    setControlEnableForNeca6();
                }
            }

            // ComboboxにIDを保持する対象のみを作成
            cmbCopyCameraCandidate.Enabled = false;
            btnCopyCameraSetting.Enabled = false;
            // One candidate per list position except ID - 1, shown as "{n}CH" with the zero-based
            // position as its value. For example, with ID 2 and four entries the candidates are
            // 1CH→0, 3CH→2 and 4CH→3.
            if (cameraConfigList.Count > 0)
            {
                cmbCopyCameraCandidate.Items.Clear();
                for (int i = 0; i < cameraConfigList.Count; i++)
                {
                    if ((i + 1) != ID)
                    {
                        string copyCandidateKey = string.Format("{0}CH", (i+1).ToString());
                        cmbCopyCameraCandidate.Items.Add(new DictionaryEntry(copyCandidateKey, i));
                    }
                }
                if (cmbCopyCameraCandidate.Items.Count != 0)
                {
                    cmbCopyCameraCandidate.DisplayMember = "Key";
                    cmbCopyCameraCandidate.ValueMember = "Value";
                    // The first candidate is preselected, and the copy button is enabled only when
                    // at least one candidate exists.
                    cmbCopyCameraCandidate.SelectedIndex = 0;
                    cmbCopyCameraCandidate.Enabled = true;
                    btnCopyCameraSetting.Enabled = true;
                }
            }

            // False when setControlDataFromConfig stopped on an unknown maker or model, after
            // showing its error dialog.
            return ret;
        }

        /// <summary>
        /// 対象のコントロール配下の使用可否を一括で切り替える
        /// </summary>
        private void setViewAllControlsEnable(Control target, bool enabled)
        {

            // Walks the control tree recursively. An IPInputControl is treated as a single leaf
            // even though it has children, so only its own Enabled flag is set.
            foreach (Control ctrl in target.Controls)
            {
                bool ctrlGetTypeIP = ctrl.GetType() == typeof(IPInputControl) ? true : false;
                if (ctrl.HasChildren && !ctrlGetTypeIP)
                {
                    // 親パネルに入っている場合の対応
                    setViewAllControlsEnable(ctrl, enabled);
                }
                else
                {
                    // ALE-1927対応 文字照会モードにはLabelを含め全てDisableにしてしまうため、文字照会モードの対象からLabelを除外
                    if (ctrl.GetType() != typeof(System.Windows.Forms.Label))
                    {
                        // Labels are left alone because disabling a label greys its text. Every
                        // other leaf control gets the requested state.
                        ctrl.Enabled = enabled;
                    }
                }
            }
            // Back stays usable after a full disable, so the user can always leave the control.
            btnBack.Enabled = true;
            return;
        }

        /// <summary>
        /// カメラ詳細画面の各編集コントロールをViewに描画
        /// </summary>
        private void updateCameraDetailView()
        {
            // 各編集部分の項目を一度リセット
            initEditControl();
            // Models depend on the maker, so the model list is emptied before the maker list is
            // replaced.
            cmbModelName.SelectedIndex = -1;
            cmbModelName.Items.Clear();

            // メーカー項目をサポート対象メーカーから作成
            cmbCameraMaker.SelectedIndex = -1;
            cmbCameraMaker.Items.Clear();
            // The maker items from the designer are replaced by the dataset's supported makers as
            // DictionaryEntry(VMakerName, MakerNo), the shape the handlers cast to.
            dsSettings.SupportMakerRow[] supportMakerRows = m_main.dsAileConfig.getSupportMakers();
            for(int i=0;i< supportMakerRows.Length;i++)
            {
                cmbCameraMaker.Items.Add(new DictionaryEntry(supportMakerRows[i].VMakerName, supportMakerRows[i].MakerNo));
            }

            cmbCameraMaker.DisplayMember = "Key";
            cmbCameraMaker.ValueMember = "Value";
            cmbCameraMaker.SelectedIndex = -1;
            // No maker is selected afterwards. Passing "" to switchControlViewEnable shows the
            // standard rows and hides the unit rows.
            cmbCameraMaker.Enabled = true;

            //カメラメーカー未選択の初期状態への切替
            switchControlViewEnable("", false);
        }

        /// <summary>
        /// NECA6専用のView状態にする
        /// </summary>
        private void setControlEnableForNeca6()
        {
            //ユニット/ユニットチャンネルをNECA6専用仕様にする
            lblUnit.Visible = true;
            // Shows and enables both unit combos. Their items are filled separately by
            // setComboItemsForNeca6.
            cmbUnit.Enabled = true;
            cmbUnit.Visible = true;
            lblUnitChannel.Visible = true;
            cmbUnitChannel.Enabled = true;
            cmbUnitChannel.Visible = true;

            //ユーザー名/パスワードはデバイス側のみに存在し、入力は不可
            txtCameraUserName.Enabled = false;
            // User name and password are emptied as well as locked, because IsValidateInputValue
            // rejects any text in them for this maker.
            txtCameraUserName.Text = String.Empty;
            txtCameraPassword.Enabled = false;
            txtCameraPassword.Text = String.Empty;

            //どんな形式でも転送フレームレート項目をNECA6専用仕様にする
            lblFrameRate.Visible = true;
            // The frame rate starts locked and moves into the resolution slot.
            // switchEnableCmbFormat at the end unlocks it only for format value "0".
            cmbFramerate.Enabled = false;
            cmbFramerate.Visible = true;
            lblFrameRate.Location = framerateLabelPosNeca6;
            cmbFramerate.Location = framerateComboPosNeca6;

            //ALE-1958特化カスタマイズ部分
            lblResolution.Visible = false;
            cmbResolution.Enabled = false;
            cmbResolution.Visible = false;
            lblChannel.Visible = false;
            cmbChannel.Enabled = false;
            cmbChannel.Visible = false;
            lblOverlay.Visible = false;
            cmbOverlay.Enabled = false;
            cmbOverlay.Visible = false;
            lblRotation.Visible = false;
            cmbRotation.Enabled = false;
            cmbRotation.Visible = false;

            // 配信フォーマットに応じてフレームレートの使用可否を切り替え
            switchEnableCmbFormat();
        }

        /// <summary>
        /// カメラの設定に沿って、Viewを作成
        /// </summary>
        /// <param name="cameraInfo"></param>
        /// <returns>false:入力中であり、設定中断 true:正常に処理完了</returns>
        private bool setControlDataFromConfig(CameraInfo cameraInfo, bool isCopy)
        {
            // isModelNameSet decides at the end whether editing is unlocked. It becomes true only
            // when a model was found and selected.
            bool isModelNameSet = false;
            string checkProductsName = String.Empty;

            /* ****************************************
             *   カメラメーカーの設定
             * ****************************************/
            if (!cameraInfo.Maker.Equals(""))
            {
                // A maker string that does not parse as a number is treated as an unsupported
                // maker.
                bool exist = true;
                try
                {
                    exist = m_main.dsAileConfig.existMakerNo(int.Parse(cameraInfo.Maker));
                }
                catch
                {
                    exist = false;
                }
                if (exist == false)
                {
                    // 対象外メーカーはエラーで画面閉じる
                    string Title = m_main.dsAileConfig.getMessageTitle("AS001ERR002");
                    // An unsupported maker shows an error and returns false before any control
                    // value is set.
                    string Message = m_main.dsAileConfig.getMessage("AS003E025");
                    Form_Error msgForm = new Form_Error(Title, Message);
                    msgForm.ShowDialog();
                    msgForm.Dispose();
                    return false;
                }

                //ALE-1462
                //カメラメーカー JVCケンウッド・PanasonicはカメラからmakerNo取得しても表示できないので、modelNameからmakerNo取得をするため、直接１回目のIndex値を代入する
                if (!cameraInfo.Maker.Equals(Settings.Default.cameraMakerJVC) || 
                    !cameraInfo.Maker.Equals(Settings.Default.cameraMakerPanasonic))
                {
                    // Setting SelectedIndex fires cmbCameraMaker_SelectedIndexChanged, which
                    // rebuilds the model list for this maker. Only after that can the model index
                    // below be selected.
                    int selectedIndex = m_main.dsAileConfig.getMakerViewIndex(int.Parse(cameraInfo.Maker));
                    cmbCameraMaker.SelectedIndex = selectedIndex;
                }

                // The maker matching cameraMakerOnvif is looked up by ModelNameDummy; every other
                // maker by ModelName.
                if (cameraInfo.Maker.Equals(Settings.Default.cameraMakerOnvif))
                {
                    checkProductsName = cameraInfo.ModelNameDummy;
                }
                else
                {
                    checkProductsName = cameraInfo.ModelName;
                }
            }

            /* *****************************************
             *   カメラ機種名の設定
             * *****************************************/
            if (!checkProductsName.Equals(""))
            {
                //ALE-1462
                //カメラメーカー JVCケンウッド はカメラからmakerNo取得しても表示できないので、modelNameからmakerNo取得をするための個別処理
                if (cameraInfo.Maker.Equals(Settings.Default.cameraMakerJVC))
                {
                    // For cameraMakerJVC the maker entry is reselected using the branch number
                    // found from the model name, since one maker number maps to several entries.
                    int branchNo = m_main.dsAileConfig.getMakerBranchNoFromModelName(int.Parse(cameraInfo.Maker), checkProductsName);
                    int selectedIndex = m_main.dsAileConfig.getMakerViewIndex(int.Parse(cameraInfo.Maker), branchNo);
                    cmbCameraMaker.SelectedIndex = selectedIndex;
                }

                //パナソニックの場合はmodelNameをもってきて、VIEWのBBのインデックスを取得し直す。
                if (cameraInfo.Maker.Equals(Settings.Default.cameraMakerPanasonic))
                {
                    int viewMaker;
                    // For cameraMakerPanasonic, a model missing from branch 1's list switches the
                    // lookup to the maker number in cameraMakerPanasonicBB. The maker entry is
                    // then reselected from that number and the model's branch.
                    if (!m_main.dsAileConfig.getSupportModelNames(int.Parse(cameraInfo.Maker), 1).Contains(checkProductsName))
                    {
                        viewMaker = int.Parse(Settings.Default.cameraMakerPanasonicBB);
                    }
                    else
                    {
                        viewMaker = int.Parse(cameraInfo.Maker);
                    }
                    int branchNo = m_main.dsAileConfig.getMakerBranchNoFromModelName(viewMaker, checkProductsName);
                    int selectedIndex = m_main.dsAileConfig.getMakerViewIndex(viewMaker, branchNo);

                    cmbCameraMaker.SelectedIndex = selectedIndex;
                }

                // Checks that per-model settings exist under any of the maker's names. If none
                // exist, it shows an error naming the model and returns false.
                List<string> makerNames = m_main.dsAileConfig.getMakerNames(int.Parse(cameraInfo.Maker));

                //カメラメーカーごとの詳細設定情報が登録されているか確認
                if (m_main.dsAileConfig.existEachCameraSetting(makerNames, checkProductsName) == false)
                {
                    //該当するメーカー独自の設定情報がない場合はエラー表示
                    string Title = m_main.dsAileConfig.getMessageTitle("AS001ERR005");
                    string Message = string.Format(m_main.dsAileConfig.getMessage("AS003E025"), checkProductsName);
                    Form_Error msgForm = new Form_Error(Title, Message);
                    msgForm.ShowDialog();
                    msgForm.Dispose();
                    return false;
                }

                //機種名の項目表示
                DictionaryEntry _cmbCameraMaker = (DictionaryEntry)this.cmbCameraMaker.SelectedItem;
                // The model index is resolved from the maker entry now selected. Setting it fires
                // cmbModelName_SelectedIndexChanged, which builds the streaming combos the blocks
                // below search for matching values.
                int modelIndex = m_main.dsAileConfig.getModelIndex(int.Parse(_cmbCameraMaker.Value.ToString()),
                    _cmbCameraMaker.Key.ToString(), checkProductsName);
                
                //項目行の表示も更新
                this.cmbModelName.SelectedIndex = modelIndex;

                // Recorded so that the text fields and confirm button are unlocked at the end.
                isModelNameSet = true;
            }

            /* *****************************************
             *   カメラ名の設定
             * *****************************************/
            if (!cameraInfo.Name.Equals(""))
            {

                // Here and in the following blocks, an empty stored string leaves the control as
                // it already is, rather than overwriting it with "".
                txtCameraName.Text = cameraInfo.Name;
            }

            /* *****************************************
             *   カメラのユーザー名の設定
             * *****************************************/
            if (!cameraInfo.AdminName.Equals(""))
            {
                txtCameraUserName.Text = cameraInfo.AdminName;
            }

            /* *****************************************
             *   カメラのパスワードの設定
             * *****************************************/
            if (!cameraInfo.AdminPass.Equals(""))
            {
                txtCameraPassword.Text = cameraInfo.AdminPass;
            }

            /* *****************************************
             *   カメラのマックアドレスの設定
             * *****************************************/
            if (!cameraInfo.Mac.Equals("") && !isCopy)
            {
                // While copying (isCopy true) the MAC label is not overwritten, so the destination
                // camera keeps its own MAC.
                lblCameraMac.Text = cameraInfo.Mac;
            }

            /* *****************************************
             *   カメラのアドレスの設定
             * *****************************************/
            if (!cameraInfo.Host.Equals(""))
            {

                // The tooltip is set here as well, because assigning Text programmatically leaves
                // a decision made at a different length.
                txtCameraHostAddress.Text = cameraInfo.Host;
                // 項目が長い場合は、ツールチップで補完表示を行う(ALE-1549)
                if(cameraInfo.Host.Length > Settings.Default.HostShowMaxLength)
                {
                    addressToolTip.SetToolTip(txtCameraHostAddress, cameraInfo.Host);
                }
                else
                {
                    addressToolTip.SetToolTip(txtCameraHostAddress, "");
                }
            }

            /* *****************************************
             *   カメラのポート番号の設定
             * *****************************************/
            if (!cameraInfo.Port.Equals(""))
            {
                // A stored port replaces the default placed by initEditControl or the maker
                // handler.
                txtCameraPortNumber.Text = cameraInfo.Port;
            }

            /* **************************************************
             *   カメラのマルチキャストIPアドレスの設定
             * **************************************************/
            if (cameraInfo.RxType.Equals("1"))
            {
                // The multicast address is loaded only when the stored RxType is "1".
                if (!cameraInfo.MCAddress.Equals(""))
                {
                    MCIPInputControl.SetIPAdressFromString(cameraInfo.MCAddress);
                }
                    
            }

            /* *****************************************
             *   カメラのマルチキャストポート番号の設定
             * *****************************************/
            if (cameraInfo.RxType.Equals("1"))
            {
                // Same RxType "1" condition for the multicast port.
                if (!cameraInfo.MCDataPort.Equals(""))
                {
                    txtMCPortNumber.Text = cameraInfo.MCDataPort;
                }
                    
            }
            /* **************************************************
             *   カメラの配信フォーマットの設定
             * **************************************************/
            if (!cameraInfo.StreamNo.Equals("") && !cameraInfo.Mode.Equals("") && 
                !cameraInfo.H264Mode.Equals("") && !cameraInfo.RxType.Equals(""))
            {
                // The combo position is found from the expected item value. Its offset within a
                // stream is 0 for MJPEG, 1 to 4 for H.264 (RTSP, over HTTP, HTTP, multicast) and 5
                // to 8 for H.265 in the same order.
                int checkValue = -1;
                int streamCount = 0;
                int index = -1;
                if (cameraInfo.Maker == Settings.Default.cameraMakerOnvif)
                {
                    // For the Onvif maker, no match selects the first item rather than clearing
                    // the selection.
                    checkValue = 0;
                }

                if (cameraInfo.StreamNo.Equals("1"))
                {
                    streamCount = 0;
                }
                else
                {
                    // Each stream number beyond 1 shifts the offset by one FormatList length. For
                    // example, StreamNo "2" with H.264 over HTTP looks for value FormatList.Length
                    // + 2.
                    streamCount = (int.Parse(cameraInfo.StreamNo)-1) *  CameraParamConstant.FormatList.Length;
                }
                
                if (cameraInfo.Mode.Equals(Settings.Default.MJPEGMode))
                {
                    index = streamCount + 0;
                }
                else if (cameraInfo.Mode.Equals(Settings.Default.H265Mode))
                {
                    // 　H265
                    // マルチキャスト配信
                    if (cameraInfo.RxType.Equals(Settings.Default.RxTypeMulticastMode))
                    {
                        index = streamCount + 8;
                    }
                    // H265 RTSP選択
                    else if (cameraInfo.H264Mode.Equals(Settings.Default.H265RTSP))
                    {
                        index = streamCount + 5;
                    }
                    // H265 Over HTTP
                    else if (cameraInfo.H264Mode.Equals(Settings.Default.H265OverHttpMode))
                    {
                        index = streamCount + 6;
                    }
                    // H265 HTTP
                    else if (cameraInfo.H264Mode.Equals(Settings.Default.H265HttpMode))
                    {
                        index = streamCount + 7;
                    }
                }
                else
                {
                    // H264
                    // マルチキャスト配信
                    if (cameraInfo.RxType.Equals(Settings.Default.RxTypeMulticastMode))
                    {
                        index = streamCount + 4;
                    }
                    // H264 RTSP選択
                    else if (cameraInfo.H264Mode.Equals(Settings.Default.H264RTSP))
                    {
                        index = streamCount + 1;
                    }
                    // H264 Over HTTP
                    else if (cameraInfo.H264Mode.Equals(Settings.Default.H264OverHttpMode))
                    {
                        index = streamCount + 2;
                    }
                    else if (cameraInfo.H264Mode.Equals(Settings.Default.H264HttpMode))
                    {
                        index = streamCount + 3;
                    }
                }

                // Searches item values, not positions, because cmbItemAdd adds only the formats
                // the model supports.
                for (int i = 0; i < cmbDeliveryFormat.Items.Count; i++)
                {
                    DictionaryEntry formatName = (DictionaryEntry)cmbDeliveryFormat.Items[i];
                    if (index.ToString().Equals(formatName.Value.ToString()))
                    {
                        checkValue = i;
                        break;
                    }
                }
                // -1 clears the selection when no item matches, which then fails the format check
                // in IsValidateInputValue while the combo is enabled.
                cmbDeliveryFormat.SelectedIndex = checkValue;
            }

            /* *****************************************
             *   解像度名の設定の設定
             * *****************************************/
            if (!cameraInfo.Resolution.Equals(""))
            {
                // Resolution is matched by item value. With no match the selection is cleared, or
                // set to the first item for Onvif.
                int checkValue = -1;
                if (cameraInfo.Maker == Settings.Default.cameraMakerOnvif)
                {
                    checkValue = 0;
                }

                for (int i = 0; i < cmbResolution.Items.Count; i++)
                {
                    DictionaryEntry resolution = (DictionaryEntry)cmbResolution.Items[i];
                    if (cameraInfo.Resolution.Equals(resolution.Value.ToString()))
                    {
                        checkValue = i;
                        break;
                    }
                }
                cmbResolution.SelectedIndex = checkValue;
            }
            /* *****************************************
             *   フレームレートの設定
             * *****************************************/
            if (!cameraInfo.fps.Equals(""))
            {
                // Frame rate follows the same value match and Onvif fallback as resolution.
                int checkValue = -1;
                if (cameraInfo.Maker == Settings.Default.cameraMakerOnvif)
                {
                    checkValue = 0;
                }

                for (int i = 0; i < cmbFramerate.Items.Count; i++)
                {
                    DictionaryEntry frameRate = (DictionaryEntry)cmbFramerate.Items[i];
                    if (cameraInfo.fps.Equals(frameRate.Value.ToString()))
                    {
                        checkValue = i;
                        break;
                    }
                }
                cmbFramerate.SelectedIndex = checkValue;
            }
            /* *****************************************
             *   ID チャンネルの設定
             * *****************************************/
            if (cmbChannel.Enabled && !cameraInfo.Ch.Equals(""))
            {
                // Skipped when the model hid the channel row. Note that the channel combo's
                // auto-selected index from the model handler is overwritten here when a stored
                // channel exists.
                int checkValue = -1;
                for (int i = 0; i < cmbChannel.Items.Count; i++)
                {
                    DictionaryEntry channel = (DictionaryEntry)cmbChannel.Items[i];
                    if (cameraInfo.Ch.Equals(channel.Value.ToString()))
                    {
                        checkValue = i;
                        break;
                    }
                }
                cmbChannel.SelectedIndex = checkValue;
            }
            /* *****************************************
             *   上下反転の設定
             * *****************************************/
            if (cmbRotation.Enabled && !cameraInfo.Rotation.Equals(""))
            {
                // Skipped when rotation is disabled. A stored value not in the list clears the
                // selection.
                int checkValue = -1;
                for (int i = 0; i < cmbRotation.Items.Count; i++)
                {
                    DictionaryEntry rotation = (DictionaryEntry)cmbRotation.Items[i];
                    if (cameraInfo.Rotation.Equals(rotation.Value.ToString()))
                    {
                        checkValue = i;
                        break;
                    }
                }
                cmbRotation.SelectedIndex = checkValue;
            }
            /* *****************************************
             *   日時表示の設定
             * *****************************************/
            if (cmbOverlay.Enabled && !cameraInfo.Overlay.Equals(""))
            {
                // Overlay is matched the same way and only when its combo is enabled.
                int checkValue = -1;
                for (int i = 0; i < cmbOverlay.Items.Count; i++)
                {
                    DictionaryEntry overlay = (DictionaryEntry)cmbOverlay.Items[i];
                    if (cameraInfo.Overlay.Equals(overlay.Value.ToString()))
                    {
                        checkValue = i;
                        break;
                    }
                }
                cmbOverlay.SelectedIndex = checkValue;
            }

            /* *****************************************
            *   NECA6カメラ専用 ユニットの設定
            * *****************************************/
            if (cmbUnit.Enabled && !cameraInfo.Unit.Equals(""))
            {
                // Unit combos are enabled only on the Neca6 path, so other makers never reach
                // these two blocks.
                int checkValue = -1;
                for (int i = 0; i < cmbUnit.Items.Count; i++)
                {
                    DictionaryEntry unit = (DictionaryEntry)this.cmbUnit.Items[i];
                    if (cameraInfo.Unit.Equals(unit.Value.ToString()))
                    {
                        checkValue = i;
                        break;
                    }
                }
                cmbUnit.SelectedIndex = checkValue;
            }
            /* *****************************************
            *   NECA6カメラ専用 ユニットチャンネルの設定
            * *****************************************/
            if (cmbUnitChannel.Enabled && !cameraInfo.UnitChannel.Equals(""))
            {
                int checkValue = -1;
                for (int i = 0; i < cmbUnitChannel.Items.Count; i++)
                {
                    DictionaryEntry unitChannel = (DictionaryEntry)cmbUnitChannel.Items[i];
                    if (cameraInfo.UnitChannel.Equals(unitChannel.Value.ToString()))
                    {
                        checkValue = i;
                        break;
                    }
                }
                cmbUnitChannel.SelectedIndex = checkValue;
            }

            // 機種名が設定された場合に限り、編集可能にする
            if (isModelNameSet)
            {
                // Editing is unlocked only when a model was selected. The maker-specific locks
                // come after, because setEditControlEnabled(true) unlocks the fields they lock.
                setEditControlEnabled(true);
                if (cameraInfo.Maker == Settings.Default.cameraMakerMeLook3)
                {
                    setMitsubishiForm();
                }
                else if (cameraInfo.Maker == Settings.Default.cameraMakerNeca6)
                {
                    setNeca6Form();
                }
            }

            // Reached after all values are applied. Fields with no stored value keep their current
            // content.
            return true;
        }

        /// <summary>
        /// カメラ詳細設定の各種コンボボックスとテキストボックスを初期化する
        /// </summary>
        private void initEditControl()
        {
            // コンボボックスの初期化
            this.cmbDeliveryFormat.SelectedIndex = -1;
            // Clears five of the streaming combos. Channel and unit combos and Enabled states are
            // untouched here.
            this.cmbDeliveryFormat.Items.Clear();
            this.cmbResolution.SelectedIndex = -1;
            this.cmbResolution.Items.Clear();
            this.cmbFramerate.SelectedIndex = -1;
            this.cmbFramerate.Items.Clear();
            this.cmbRotation.SelectedIndex = -1;
            this.cmbRotation.Items.Clear();
            this.cmbOverlay.SelectedIndex = -1;
            this.cmbOverlay.Items.Clear();

            // テキストボックスの初期化
            this.txtCameraName.Text = "";
            this.txtCameraUserName.Text = "";
            this.txtCameraPassword.Text = "";
            this.txtCameraHostAddress.Text = "";
            // An empty tooltip string removes any tooltip left over from a long address.
            addressToolTip.SetToolTip(txtCameraHostAddress, "");
            // The port resets to DefaultPort rather than empty, so a new entry starts with a
            // usable port.
            this.txtCameraPortNumber.Text = Settings.Default.DefaultPort;
            this.MCIPInputControl.ClearText();
            this.txtMCPortNumber.Text = "";
        }

        /// <summary>
        /// カメラ詳細設定の各種コンボボックスを初期化し使用不可にする
        /// </summary>
        private void initCameraSettingsControl()
        {
            // 配信フォーマットコンボボックスの初期化
            this.cmbDeliveryFormat.SelectedIndex = -1;
            // Disables the combos and makes rotation, overlay and channel visible again, undoing
            // hiding done for a previous model or maker. Unit combos are not touched.
            this.cmbDeliveryFormat.Items.Clear();
            this.cmbDeliveryFormat.Enabled = false;

            // 解像度コンボボックスの初期化
            this.cmbResolution.SelectedIndex = -1;
            this.cmbResolution.Items.Clear();
            this.cmbResolution.Enabled = false;

            // フレームレートコンボボックスの初期化
            this.cmbFramerate.SelectedIndex = -1;
            this.cmbFramerate.Items.Clear();
            this.cmbFramerate.Enabled = false;

            // 上下反転コンボボックスの初期化
            this.cmbRotation.SelectedIndex = -1;
            this.cmbRotation.Items.Clear();
            this.cmbRotation.Enabled = false;
            this.lblRotation.Visible = true;
            this.cmbRotation.Visible = true;

            // 日時表示コンボボックスの初期化
            this.cmbOverlay.SelectedIndex = -1;
            this.cmbOverlay.Items.Clear();
            this.cmbOverlay.Enabled = false;
            this.lblOverlay.Visible = true;
            this.cmbOverlay.Visible = true;

            // ID チャンネルコンボボックスの初期化
            this.cmbChannel.SelectedIndex = -1;
            this.cmbChannel.Items.Clear();
            this.cmbChannel.Enabled = false;
            this.lblChannel.Visible = true;
            this.cmbChannel.Visible = true;
        }

        /// <summary>
        /// カメラの情報が生成されている時の編集コントロールの使用可否を切り替える
        /// </summary>
        private void setEditControlEnabled(bool enabled)
        {
            // カメラ名テキストボックス
            this.txtCameraName.Enabled = enabled;
            // 管理者ユーザー名テキストボックス
            this.txtCameraUserName.Enabled = enabled;
            // パスワードテキストボックス
            this.txtCameraPassword.Enabled = enabled;
            // アドレステキストボックス
            this.txtCameraHostAddress.Enabled = enabled;
            // ポート番号テキストボックス
            this.txtCameraPortNumber.Enabled = enabled;
            // 確定ボタン
            this.btnConfirm.Enabled = enabled;

            // Every call resets the frame-rate row to the normal layout. Neca6 paths move it back
            // afterwards.
            this.lblFrameRate.Location = this.framerateLabelPosNormal;
            this.cmbFramerate.Location = this.framerateComboPosNormal;

             // マルチキャストの項目については、カメラの種類により選択可能な配信フォーマットが異なるため
             // 配信フォーマットがマルチキャスト配信には対応していない場合に使用不可になる
            setMulticastControlEnabled(enabled);
        }
        /// <summary>
        /// Applies the fixed port from Settings.Default.mitsubishiPort and locks port, user name
        /// and password. It is always applied after setEditControlEnabled, which would otherwise
        /// re-enable them.
        /// </summary>
        private void setMitsubishiForm()
        {
            this.txtCameraPortNumber.Text = Settings.Default.mitsubishiPort;
            this.txtCameraPortNumber.Enabled = false;
            this.txtCameraUserName.Enabled = false;
            this.txtCameraPassword.Enabled = false;
        }
        /// <summary>
        /// Locks user name and password without clearing them. Clearing happens in
        /// setControlEnableForNeca6.
        /// </summary>
        private void setNeca6Form()
        {
            // NECA専用フォーム対応 =====================================================
            // ユーザー名・パスワードの項目を選択不可に変更する
            this.txtCameraUserName.Enabled = false;
            this.txtCameraPassword.Enabled = false;
        }

        /// <summary>
        /// カメラの機器に応じてコントロール可変フォームを操作
        /// </summary>
        private void switchControlViewEnable(string maker, bool isCopy)
        {
            // 選択中の機器がNECA6
            if (maker.Equals(Settings.Default.cameraMakerNeca6))
            {
                //独自情報("FrameRate"以外の情報)を表示しない
                lblResolution.Visible = false;
                // For Neca6, the frame rate moves into the resolution slot and starts locked.
                // Channel, rotation and overlay are hidden, and the unit rows are shown.
                cmbResolution.Visible = false;

                //Frameレート項目移動
                lblFrameRate.Visible = true;
                cmbFramerate.Enabled = false;
                cmbFramerate.Visible = true;
                lblFrameRate.Location = framerateLabelPosNeca6;
                cmbFramerate.Location = framerateComboPosNeca6;

                lblChannel.Visible = false;
                cmbChannel.Visible = false;
                lblRotation.Visible = false;
                cmbRotation.Visible = false;
                lblOverlay.Visible = false;
                cmbOverlay.Visible = false;

                //ユニット情報を編集する
                lblUnit.Visible = true;
                cmbUnit.Visible = true;
                lblUnitChannel.Visible = true;
                cmbUnitChannel.Visible = true;

                // Outside a copy, the unit combos are disabled and cleared until a model rebuild
                // fills them. A copy keeps their current items and selection.
                if (!isCopy)
                {
                    cmbUnit.Enabled = false;
                    cmbUnit.SelectedIndex = -1;
                    cmbUnitChannel.Enabled = false;
                    cmbUnitChannel.SelectedIndex = -1;
                }

                // Re-evaluates the frame-rate lock from the currently selected format.
                switchEnableCmbFormat();
            }
            // 上記以外の機器
            else
            {
                //通常の項目を表示する
                lblResolution.Visible = true;
                // Any other maker, including "" for no selection, gets the standard rows at normal
                // positions with the unit rows hidden.
                cmbResolution.Visible = true;
                lblFrameRate.Visible = true;
                cmbFramerate.Visible = true;
                lblFrameRate.Location = framerateLabelPosNormal;
                cmbFramerate.Location = framerateComboPosNormal;
                lblChannel.Visible = true;
                cmbChannel.Visible = true;
                lblRotation.Visible = true;
                cmbRotation.Visible = true;
                lblOverlay.Visible = true;
                cmbOverlay.Visible = true;

                //ユニット情報を表示しない
                lblUnit.Visible = false;
                cmbUnit.Visible = false;
                lblUnitChannel.Visible = false;
                cmbUnitChannel.Visible = false;

            }
        }

        /// <summary>
        /// マルチキャストの項目についてはカメラの種類により選択可能な配信フォーマットが異なるため
        ///  配信フォーマットがマルチキャスト配信に対応していない場合に使用不可にする
        /// </summary>
        private void setMulticastControlEnabled(bool enabled)
        {
            // Disabled first, so a missing format selection or a non-multicast format leaves both
            // fields locked whatever enabled says.
            MCIPInputControl.Enabled = false;
            txtMCPortNumber.Enabled = false;

            if (cmbDeliveryFormat.SelectedItem != null && cmbDeliveryFormat.SelectedIndex != -1)
            {
                DictionaryEntry selected = (DictionaryEntry)cmbDeliveryFormat.SelectedItem;
                // Both fields follow enabled only when the selected format's value appears in
                // MulticastFormatValues.
                if (Settings.Default.MulticastFormatValues.Contains(selected.Value.ToString()))
                {
                    MCIPInputControl.Enabled = enabled;
                    txtMCPortNumber.Enabled = enabled;
                }
            }
        }


        /// <summary>
        /// コンボボックス内へアイテムの切り替えを行う
        /// </summary>
        private void cmbItemAdd(ComboBox cmbObj, string keyName, string dataColName, int colIdx,
            CameraParamPair[] itemList, dsSettings.CameraSettingParamConfigRow[] cameraSettings,
                    DataRow[] dataRow, ref int cmbItemIndex, ref int cameraEachConfigSelectedDefault)
        {
            // initValOfCmbObj holds the value, not the position, to preselect. It is -1 when the
            // model defines no initial display.
            int initValOfCmbObj = -1;
            int index = 0;          // 項目の実数
            // With no settings rows nothing is added and the combo's Enabled state and selection
            // are left as they were.
            if (cameraSettings == null)
            {
                return;
            }

            // The InitialDisp{keyName} column is optional. Its value, when present and not -1,
            // marks the item to preselect.
            string initialDispColName = string.Format("InitialDisp{0}", keyName);
            if (m_main.dsAileConfig.existCameraSettingColumnName(initialDispColName))
            {
                int initialDisp = int.Parse(cameraSettings[0][initialDispColName].ToString());
                if (!initialDisp.Equals(-1))
                {
                    //コンボボックスに初期表示させるインデックスを取得
                    initValOfCmbObj = int.Parse(cameraSettings[0][initialDispColName].ToString());
                }
            }

            string defaultItemColName = string.Format("Default{0}", keyName);
            // The data column is a bitmask of supported items, parsed as uint. An item is included
            // when all of its Syubetu bits are set. For example, mask 6 includes Syubetu 2 (6 & 2
            // = 2) and excludes Syubetu 1 (6 & 1 = 0).
            uint itemAllData = uint.Parse(cameraSettings[0][dataColName].ToString());
            for (int i = 0; i < itemList.Length; i++)
            {
                uint typeData = itemList[i].getSyubetu();
                if ((itemAllData & typeData) == typeData)
                {
                    // Each format column uses its own block of FIndex numbers. With L items,
                    // column colIdx and item FIndex f look for row FIndex colIdx*L + f.
                    int searchIndex = colIdx * itemList.Length + itemList[i].getFIndex();
                    for (int k = 0; k < dataRow.Length; k++)
                    {
                        string name = dataRow[k]["Name"].ToString();
                        string value = dataRow[k]["Value"].ToString();
                        string fIndex = dataRow[k]["FIndex"].ToString();

                        if (searchIndex.Equals(int.Parse(fIndex)))
                        {

                            // The Default{keyName} column is compared numerically when its type is
                            // int or long, and as text when it is string. Other types neither mark
                            // a default nor preselect.
                            Type type = cameraSettings[0][defaultItemColName].GetType();
                            if (type == typeof(int) || type == typeof(long))
                            {

                                // A matching default gets DefaultValueSign appended to its display
                                // name, and its absolute combo position is recorded.
                                if (int.Parse(cameraSettings[0][defaultItemColName].ToString()).Equals(int.Parse(value)))
                                {
                                    // カメラ詳細での変更項目にデフォルトであることを示すマークを付与
                                    name = name + " " + Settings.Default.DefaultValueSign;

                                    //カメラごとで異なる初期表示コンボボックスインデックスをセットする。
                                    cameraEachConfigSelectedDefault = cmbItemIndex;
                                }

                                // Checked after the default, so when both match, whichever
                                // matching item is reached last in iteration order decides the
                                // selection.
                                if (initValOfCmbObj.Equals(int.Parse(value)))
                                {
                                    cameraEachConfigSelectedDefault = cmbItemIndex;
                                }
                            }
                            else if (type == typeof(string))
                            {
                                if (cameraSettings[0][defaultItemColName].ToString().Equals(value))
                                {

                                    // カメラ詳細での変更項目にデフォルトであることを示すマークを付与
                                    name = name + " " + Settings.Default.DefaultValueSign;

                                    //カメラごとで異なる初期表示コンボボックスインデックスをセットする。
                                    cameraEachConfigSelectedDefault = cmbItemIndex;
                                }
                            }
                            // Items are DictionaryEntry(Name with optional mark, Value), so the
                            // display text can carry DefaultValueSign while the value stays raw.
                            cmbObj.Items.Add(new DictionaryEntry(name, value));
                            index++;

                            // Absolute position counter shared by ref across calls. For the four
                            // delivery-format columns it keeps positions continuous within one
                            // combo.
                            cmbItemIndex++;     // ２番以降のconfigから検索する時の開始インデックス
                        }
                    }
                }
            }
            // After this, the final selection uses cameraEachConfigSelectedDefault. It stays at
            // the caller's reset value of 0 when nothing matched, which selects the first item.
            cmbObj.DisplayMember = "Key";
            cmbObj.ValueMember = "Value";

            // An empty result gets the NoEntryItem placeholder with value 0, so the combo never
            // has zero items.
            if (cmbObj.Items.Count == 0)
            {
                //項目がない時は、未記入マークを挿入
                DictionaryEntry de = new DictionaryEntry(Settings.Default.NoEntryItem, 0);
                cmbObj.Items.Add(de);
            }
            //一項目しかなく、それが未記入マークの時は使用不可にする
            if (cmbObj.Items.Count == 1)
            {
                DictionaryEntry itemDE = (DictionaryEntry)cmbObj.Items[0];
                if (itemDE.Key.ToString().Equals(Settings.Default.NoEntryItem))
                {
                    cmbObj.Enabled = false;
                }
                else
                {
                    cmbObj.Enabled = true;
                }
            }
            else
            {
                cmbObj.Enabled = true;
            }

            //ここで何も操作をしないと、初期表示は '0'（先頭の値）にカーソルがある状態になってしまう
            cmbObj.SelectedIndex = cameraEachConfigSelectedDefault;
        }

        /// <summary>
        /// NECA6用のユニット番号のコンボボックスを登録する
        /// </summary>
        private void setComboItemsForNeca6(ComboBox cmbObj, dsSettings.CameraSettingParamConfigRow[] cameraSettings,
            string keyName, string dataColName, string itemFormat)
        {
            // The data column holds the largest unit number, and Default{keyName} holds the number
            // to preselect.
            string defaultItemColName = string.Format("Default{0}", keyName);

            int cameraSettingDefaultMaxVal = int.Parse(cameraSettings[0][dataColName].ToString());
            int defaultSetVal = int.Parse(cameraSettings[0][defaultItemColName].ToString());

            int selectedIndex = -1;
            // Items are always cleared. When the maximum is -1 the combo stays empty and its
            // Enabled state is left unchanged.
            cmbObj.Items.Clear();

            //取得設定による最大値が存在していた場合に設定する
            if (cameraSettingDefaultMaxVal != -1)
            {
                for (int i = 0; i < cameraSettingDefaultMaxVal; i++)
                {
                    string descPosfix = string.Format(itemFormat, (i + 1).ToString());
                    // Numbers start at 1 and the value is the int i + 1. For example, a maximum of
                    // 4 with default 2 gives items 1 to 4 and selects position 1.
                    cmbObj.Items.Add(new DictionaryEntry(descPosfix, i + 1));

                    if (defaultSetVal == (i + 1))
                    {
                        // デフォルト値の項目を選択対象にする
                        selectedIndex = i;
                    }
                }
                cmbObj.DisplayMember = "Key";
                cmbObj.ValueMember = "Value";

                cmbObj.Enabled = true;
                // A default outside 1..max leaves the combo without a selection.
                if (selectedIndex != -1)
                {
                    cmbObj.SelectedIndex = selectedIndex;
                }
            }
        }

        /// <summary>
        /// ALE-1462対応用 Panasonicカメラ(ID1,2,3)のdeviceで自動で選択できるチャネルが別のPanaXGE500のチャネルと被らないチャネルを求める
        /// </summary>
        int channelAutoSelect()
        {
            // Four channel slots. Each entry whose ModelName equals Settings.Default.PanaCamGXE500
            // marks its channel (1-based Ch) as used, including the entry being edited.
            int selectCh = 0;
            int chsize = 4;
            int[] channelState = new int[chsize];      
            for (int i = 0; i < cameraConfigList.Count; i++)
            {
                if (this.cameraConfigList[i].ModelName.Equals(Settings.Default.PanaCamGXE500))
                {
                    channelState[int.Parse(cameraConfigList[i].Ch) - 1] = 1;
                }
            }

            // Returns the first unused zero-based slot, which the caller uses directly as the
            // combo position. For example, channels "1" and "2" in use give 2; with all four in
            // use the result stays 0.
            for (int i = 0; i < channelState.Length; i++)
            {
                if(channelState[i] == 0)
                {
                    selectCh = i;
                    break;
                }
            }
            return selectCh;
        }

        /// <summary>
        /// カメラの個別の設定内容をviewに即して、設定書き込み用に現在のUIの内容に編集する
        /// 各カメラごとの設定状況に応じて更新するので、再度ここで設定する値は解決してからコンフィグを作るようにする
        /// </summary>
        private void setConfigOutDataForView(int cameraId, ref List<CameraInfo> cameraConfig, bool isSave)
        {
            // Builds a fresh CameraInfo from the controls. Values the screen does not show fall
            // back to the existing entry at cameraId, which must therefore exist.
            CameraInfo cameraInfo = new CameraInfo();

            DictionaryEntry departSelectedMaker;
            DictionaryEntry departSelectedModel;
            DictionaryEntry selectedDeliveryFormat;
            DictionaryEntry selectedResolution;
            DictionaryEntry selectedFrameRate;

            // default値
            departSelectedMaker = new DictionaryEntry("", "");
            // Unselected combos yield "" through these defaults, so a missing selection is stored
            // as an empty string rather than throwing.
            departSelectedModel = new DictionaryEntry("", "");
            selectedDeliveryFormat = new DictionaryEntry("", "");
            selectedResolution = new DictionaryEntry("", "");
            selectedFrameRate = new DictionaryEntry("", "");

            if (this.cmbCameraMaker.SelectedItem != null)
            {
                departSelectedMaker = (DictionaryEntry)this.cmbCameraMaker.SelectedItem;
            }
            if (this.cmbModelName.SelectedItem != null)
            {
                departSelectedModel = (DictionaryEntry)this.cmbModelName.SelectedItem;
            }
            if (this.cmbDeliveryFormat.SelectedItem != null)
            {
                selectedDeliveryFormat = (DictionaryEntry)this.cmbDeliveryFormat.SelectedItem;
            }
            if (this.cmbResolution.SelectedItem != null)
            {
                selectedResolution = (DictionaryEntry)this.cmbResolution.SelectedItem;
            }
            if (this.cmbFramerate.SelectedItem != null)
            {
                selectedFrameRate = (DictionaryEntry)this.cmbFramerate.SelectedItem;
            }

            DictionaryEntry selectedRotation = new DictionaryEntry("", "");
            DictionaryEntry selectedOverlay = new DictionaryEntry("", "");
            NetworkConfig networkConfigForReference = new NetworkConfig();

            // The network config is read only when its file exists. Otherwise the NetworkConfig
            // defaults supply subnet and gateway.
            if (File.Exists(m_main.getAileConfigFileName(Properties.Resources.NETWORKCONFIG)))
            {
                m_main.readNetworkConfig(ref networkConfigForReference);
            }

            DictionaryEntry selectedChannel = new DictionaryEntry("", "");
            // Disabled combos are treated as unselected, even if they still hold a selection.
            if (this.cmbChannel.Enabled && this.cmbChannel.SelectedItem != null)
            {
                selectedChannel = (DictionaryEntry)this.cmbChannel.SelectedItem;
            }

            if (this.cmbRotation.Enabled && this.cmbRotation.SelectedItem != null)
            {
                selectedRotation = (DictionaryEntry)this.cmbRotation.SelectedItem;
            }
            if (this.cmbOverlay.Enabled && this.cmbOverlay.SelectedItem != null)
            {
                selectedOverlay = (DictionaryEntry)this.cmbOverlay.SelectedItem;
            }

            IPAddress targetIPAddress;
            // An IPv4 address or a host name gives IPtype "0", and any other parsed address family
            // gives "1". A parse failure leaves IPtype at the CameraInfo default.
            if (UtilString.isIpFormat(this.txtCameraHostAddress.Text))
            {
                try
                {
                    targetIPAddress = IPAddress.Parse(this.txtCameraHostAddress.Text);
                    if (targetIPAddress.AddressFamily == AddressFamily.InterNetwork)
                    {
                        cameraInfo.IPtype = "0";
                    }
                    else
                    {
                        cameraInfo.IPtype = "1";
                    }
                }
                catch
                {
                }
            }
            else
            {
                cameraInfo.IPtype = "0";
            }

            /* ***************************
             * 確認表示ここから
             * ***************************/

            // カメラのアドレスの設定
            cameraInfo.Host = this.txtCameraHostAddress.Text;
            // チャンネルの設定
            cameraInfo.ID = this.ID.ToString();
            // カメラ名の設定
            cameraInfo.Name = txtCameraName.Text;
            // メーカー情報を取得
            cameraInfo.Maker = departSelectedMaker.Value.ToString();
            //ALE-1462
            if (cameraInfo.Maker.Equals(Settings.Default.cameraMakerPanasonicBB))
            {
                // Under the maker in cameraMakerPanasonicBB, models without either listed prefix
                // are stored under cameraMakerPanasonic. This is the reverse of the remapping done
                // when loading.
                if (!departSelectedModel.Value.ToString().StartsWith("BB-HC")
                && !departSelectedModel.Value.ToString().StartsWith("KK-HC"))
                {
                    cameraInfo.Maker = Settings.Default.cameraMakerPanasonic;
                }
            }
            // Mac アドレスの設定
            if (lblCameraMac.Text.Equals(""))
            {
                // An empty MAC label gets a newly generated MAC, so every saved entry has one.
                cameraInfo.Mac = macAddressGenerator.GenarateMacAdress();
            }
            else
            {
                cameraInfo.Mac = lblCameraMac.Text;
            }

            // カメラのポート番号の設定
            cameraInfo.Port = UtilString.TrimHeadZeroString(this.txtCameraPortNumber.Text);

            // カメラのサブネットマスクの設定（未設定だった場合は、ネットワーク設定の内容を入力）
            cameraInfo.Subnet = networkConfigForReference.subnetMask;
            // The network config's subnet is the fallback. A non-empty subnet already stored on
            // the entry wins, and the gateway below follows the same rule.
            if (!cameraConfig[cameraId].Subnet.Equals(""))
            {
                cameraInfo.Subnet = cameraConfig[cameraId].Subnet;
            }

            // カメラのゲートウェイの設定
            cameraInfo.Gateway = networkConfigForReference.gateway;
            if (!cameraConfig[cameraId].Gateway.Equals(""))
            {
                cameraInfo.Gateway = cameraConfig[cameraId].Gateway;
            }

            // DNS fields are always written as empty.
            cameraInfo.DNS1 = "";
            cameraInfo.DNS2 = "";

            // カメラログインユーザの設定
            cameraInfo.AdminName = txtCameraUserName.Text;
            // カメラログインパスワードの設定
            cameraInfo.AdminPass = txtCameraPassword.Text;

            // 商用電源周波数（頻度）の設定
            cameraInfo.Powerfrq = "0";

            // 日時表示の設定
            // Combobox混入用のコード解説　日時表示を「しない」にしていれば、上書き。Mode0(しない)が無い場合、先頭の値を引き継ぐように
            if (this.cmbOverlay.Enabled)
            {
                // When enabled but nothing is selected, the stored overlay is kept. When disabled,
                // the stored value is used, or "0" if none is stored.
                if (selectedOverlay.Value.Equals(""))
                {
                    cameraInfo.Overlay = cameraConfig[cameraId].Overlay;
                }
                else
                {
                    cameraInfo.Overlay = selectedOverlay.Value.ToString();
                }
            }
            else
            {
                if (cameraConfig[cameraId].Overlay.Equals(""))
                {
                    cameraInfo.Overlay = "0";
                }
                else
                {
                    cameraInfo.Overlay = cameraConfig[cameraId].Overlay;
                }
            }

            // 画像反転の設定
            if (this.cmbRotation.Enabled)
            {
                // Rotation follows the same rules as overlay.
                if (selectedRotation.Value.Equals(""))
                {
                    cameraInfo.Rotation = cameraConfig[cameraId].Rotation;
                }
                else
                {
                    cameraInfo.Rotation = selectedRotation.Value.ToString();
                }
            }
            else
            {
                if (cameraConfig[cameraId].Rotation.Equals(""))
                {
                    cameraInfo.Rotation = "0";
                }
                else
                {
                    cameraInfo.Rotation = cameraConfig[cameraId].Rotation;
                }
            }

            // 発熱異常時検出の設定
            cameraInfo.EasyError = "0";

            //"ID chの設定
            if (this.cmbChannel.Enabled)
            {
                // A disabled channel combo, either hidden by the model or for Neca6, stores
                // channel "1".
                cameraInfo.Ch = selectedChannel.Value.ToString();
            }
            else
            {
                cameraInfo.Ch = "1";
            }

            //Stream Noの設定
            cameraInfo.StreamNo = "1";
            // StreamNo defaults to "1" and is raised when the format value appears in one of the
            // three per-stream lists.
            if (Settings.Default.DeliveryFormatStreamNo2List.Contains(selectedDeliveryFormat.Value.ToString()))
            {
                cameraInfo.StreamNo = "2";
            }
            else if (Settings.Default.DeliveryFormatStreamNo3List.Contains(selectedDeliveryFormat.Value.ToString()))
            {
                cameraInfo.StreamNo = "3";
            }
            else if (Settings.Default.DeliveryFormatStreamNo4List.Contains(selectedDeliveryFormat.Value.ToString()))
            {
                cameraInfo.StreamNo = "4";
            }

            if (selectedDeliveryFormat.Key.ToString().Contains("H.264"))
            {
                // Codec is chosen from the display text. Contains still matches when
                // DefaultValueSign was appended. The H264Mode field holds the transport for both
                // H.264 and H.265.
                cameraInfo.Mode = Settings.Default.H264Mode;
                if (Settings.Default.H264OverHttpModeValue.Contains(selectedDeliveryFormat.Value.ToString()))
                {
                    cameraInfo.H264Mode = Settings.Default.H264OverHttpMode;
                }
                else if (Settings.Default.H264HttpModeValue.Contains(selectedDeliveryFormat.Value.ToString()))
                {
                    cameraInfo.H264Mode = Settings.Default.H264HttpMode;
                }
                else
                {
                    cameraInfo.H264Mode = Settings.Default.H264RTSP;
                }
            }
            else if (selectedDeliveryFormat.Key.ToString().Contains("H.265"))
            {
                cameraInfo.Mode = Settings.Default.H265Mode;
                if (Settings.Default.H265OverHttpModeValue.Contains(selectedDeliveryFormat.Value.ToString()))
                {
                    cameraInfo.H264Mode = Settings.Default.H265OverHttpMode;
                }
                else if (Settings.Default.H265HttpModeValue.Contains(selectedDeliveryFormat.Value.ToString()))
                {
                    cameraInfo.H264Mode = Settings.Default.H265HttpMode;
                }
                else
                {
                    cameraInfo.H264Mode = Settings.Default.H265RTSP;
                }
            }
            else
            {
                // MJPEG keeps the stored transport, or the H.264 RTSP value when none is stored,
                // so switching back to H.264 later has a protocol.
                cameraInfo.Mode = Settings.Default.MJPEGMode;
                // 保存された配信プロトコルを引き継ぐ処理　H264ModeがないならRTSPに変更
                if (cameraConfig[cameraId].H264Mode == null || cameraConfig[cameraId].H264Mode.Equals(""))
                {
                    cameraInfo.H264Mode = Settings.Default.H264RTSP;
                }
                else
                {
                    cameraInfo.H264Mode = cameraConfig[cameraId].H264Mode;
                }
            }

            // 解像度名の設定
            cameraInfo.Resolution = selectedResolution.Value.ToString();

            // 画質の設定
            cameraInfo.Quality = "1";
            // フレームレートの設定
            cameraInfo.fps = selectedFrameRate.Value.ToString();

            //Onvif設定判定
            if (cameraInfo.Maker.Equals(Settings.Default.cameraMakerOnvif))
            {
                // The Onvif maker overrides the mode chosen above with H.264 RTSP.
                cameraInfo.Onvif = "1";
                // 送信プロトコルは強制的にH.264 RTSPに変更
                cameraInfo.Mode = Settings.Default.H264Mode;
                cameraInfo.H264Mode = Settings.Default.H264RTSP;
            }
            else
            {
                cameraInfo.Onvif = "0";
            }

            //NECA6の場合はユニット・ユニットチャンネルを設定
            if (cameraInfo.Maker.Equals(Settings.Default.cameraMakerNeca6))
            {
                // A disabled or empty unit combo leaves Unit at the CameraInfo default.
                if (this.cmbUnit.Enabled && this.cmbUnit.SelectedItem != null)
                {
                    DictionaryEntry selectedItem = (DictionaryEntry)cmbUnit.SelectedItem;
                    cameraInfo.Unit = selectedItem.Value.ToString();
                }
                if (this.cmbUnitChannel.Enabled && this.cmbUnitChannel.SelectedItem != null)
                {
                    cameraInfo.UnitChannel = ((DictionaryEntry)this.cmbUnitChannel.SelectedItem).Value.ToString();
                }
            }
            else
            {
                // Makers other than Neca6 store "0" for both unit fields.
                cameraInfo.Unit = "0";
                cameraInfo.UnitChannel = "0";
            }

            /* ***********************************************
             *　 ここからマルチキャスト配信用の設定
             *     登録済みのカメラの場合のみ設定する
             * ***********************************************/
            if (cameraConfig[cameraId].ID != "")
            {
                #region マルチキャスト配信の設定
                // 配信フォーマットがマルチキャストに対応しているフォーマットの場合はマルチキャスト配信する
                foreach (string field in Settings.Default.MulticastFormatValues)
                {
                    // RxType is reset on each iteration and set to multicast when the format value
                    // matches. It ends as "0" when nothing matches.
                    cameraInfo.RxType = "0";
                    if (selectedDeliveryFormat.Value.ToString().Equals(field))
                    {
                        cameraInfo.RxType = Settings.Default.RxTypeMulticastMode;
                        break;
                    }
                }

                // MCIPtype is "0" when the address box is empty or holds an IPv4 address, and "1"
                // for any other parsed family.
                if (!(MCIPInputControl.GetAddressValue() == ""))
                {
                    //入力テータを使ってアドレスタイプの設定
                    IPAddress MCIP;
                    try
                    {
                        MCIP = IPAddress.Parse(MCIPInputControl.GetAddressValue());
                    }
                    catch
                    {
                        MCIP = IPAddress.Parse("0.0.0.0");
                    }
                    if (MCIP.AddressFamily == AddressFamily.InterNetwork)
                    {
                        cameraInfo.MCIPtype = "0";
                    }
                    else
                    {
                        cameraInfo.MCIPtype = "1";
                    }
                }
                else
                {
                    //デフォルトの場合
                    cameraInfo.MCIPtype = "0";
                }
                // マルチキャスト配信時のIPアドレスの設定
                cameraInfo.MCAddress = MCIPInputControl.GetAddressValue();
                // マルチキャストのポート番号の設定
                cameraInfo.MCDataPort = this.txtMCPortNumber.Text.Equals("") ? "0" : UtilString.TrimHeadZeroString(this.txtMCPortNumber.Text);
                // An empty multicast port is stored as "0", and leading zeros are trimmed
                // otherwise. The report port is always "0".
                cameraInfo.MCReportPort = "0";
                #endregion

                #region　Onvif
                // Onvif parameters are not editable here and are carried over from the stored
                // entry.
                cameraInfo.OnvifProfile = cameraConfig[cameraId].OnvifProfile;
                cameraInfo.OnvifStreamType = cameraConfig[cameraId].OnvifStreamType;
                cameraInfo.OnvifFps = cameraConfig[cameraId].OnvifFps;
                cameraInfo.OnvifWidth = cameraConfig[cameraId].OnvifWidth;
                cameraInfo.OnvifHeight = cameraConfig[cameraId].OnvifHeight;
                cameraInfo.ModelName = departSelectedModel.Value.ToString();
                // onvif時はconfigに保持されている解像度の表示を書き換える。 
                if (cameraInfo.Maker.Equals(Settings.Default.cameraMakerOnvif))
                {
                    // For the Onvif maker, resolution is replaced by OnvifNoEntryValue. The stored
                    // model name is kept unless it equals OnvifNewEntryModelName or the stored
                    // maker differs.
                    cameraInfo.Resolution = Settings.Default.OnvifNoEntryValue;
                    if (cameraConfig[cameraId].Maker.Equals(cameraInfo.Maker))
                    {
                        if (!cameraConfig[cameraId].ModelName.Equals(Settings.Default.OnvifNewEntryModelName))
                        {
                            cameraInfo.ModelName = cameraConfig[cameraId].ModelName;
                        }
                    }

                }
                #endregion
            }
            else
            {
                // An unregistered entry (ID "") gets empty multicast and Onvif fields. Unit fields
                // are forced to "0", overriding any Neca6 selection above.
                cameraInfo.RxType = "";
                cameraInfo.MCIPtype = "";
                cameraInfo.MCAddress = "";
                cameraInfo.MCDataPort = "";
                cameraInfo.MCReportPort = "";
                cameraInfo.OnvifProfile = "";
                cameraInfo.OnvifStreamType = "";
                cameraInfo.OnvifFps = "";
                cameraInfo.OnvifWidth = "";
                cameraInfo.OnvifHeight = "";
                //ALE-679
                cameraInfo.ModelName = departSelectedModel.Value.ToString();

                // ユニット番・ユニットチャネル番は0で登録
                cameraInfo.Unit = "0";
                cameraInfo.UnitChannel = "0";
            }

            // For comparison builds (isSave false), non-empty stored multicast values replace the
            // ones from the screen.
            if (!isSave)
            {
                if (!cameraConfig[cameraId].RxType.Equals(""))
                {
                    cameraInfo.RxType = cameraConfig[cameraId].RxType;
                }
                if (!cameraConfig[cameraId].MCIPtype.Equals(""))
                {
                    cameraInfo.MCIPtype = cameraConfig[cameraId].MCIPtype;
                }
                if (!cameraConfig[cameraId].MCAddress.Equals(""))
                {
                    cameraInfo.MCAddress = cameraConfig[cameraId].MCAddress;
                }
                if (!cameraConfig[cameraId].MCDataPort.Equals(""))
                {
                    cameraInfo.MCDataPort = cameraConfig[cameraId].MCDataPort;
                }
                if (!cameraConfig[cameraId].MCReportPort.Equals(""))
                {
                    cameraInfo.MCReportPort = cameraConfig[cameraId].MCReportPort;
                }
            }

            // sonyG6はH.264HTTPモードがH.264 over httpモードのため変換
            if (m_main != null)
            {
                // Only called when m_main is set. The maker list passed contains just
                // cameraMakerSonyG6.
                m_main.convertH264HttpMode2H264OverHttp(ref cameraInfo,new string[] { Settings.Default.cameraMakerSonyG6 });
            }

            /* 対象カメラIDの位置に値を挿入する */
            if (cameraId < cameraConfig.Count)
            {
                // Replaces the entry at cameraId, or appends when cameraId is past the end. For
                // example, with three entries, cameraId 3 appends a fourth.
                cameraConfig[cameraId] = cameraInfo;
            }
            else
            {
                cameraConfig.Add(cameraInfo);
            }
        }


        /// <summary>
        /// 2つの値のクラスを受け取り、除外メンバ以外の値が一致しているかを返す
        /// </summary>
        private bool isEqualsExclusiveMembers(Type t, System.Object baseInfo, System.Object alterInfo, List<string> excludeMembers)
        {
            bool isEqual = true;
            // Only public fields of t are compared; properties are ignored. Comparison stops at
            // the first field whose values differ by Equals.
            FieldInfo[] fieldInfos = t.GetFields();
            foreach (FieldInfo field in fieldInfos)
            {
                string targetField = field.Name;
                if (!excludeMembers.Contains(targetField))
                {
                    if (!baseInfo.GetType().GetField(targetField).GetValue(baseInfo).Equals(
                        alterInfo.GetType().GetField(targetField).GetValue(alterInfo)))
                    {
                        isEqual = false;
                        break;
                    }
                }
            }

            return isEqual;
        }

        /// <summary>
        /// 入力した値が範囲を超えていないか検証し、超えている場合にはメッセージを出力する
        /// </summary>
        private bool IsValidateInputValue(ref string message)
        {
            // Checks run in a fixed order, and the first failure sets message and returns false.
            string msgID = string.Empty;
            /* *****************************************
             * カメラメーカーの選択状況の検査
             * *****************************************/
            if (this.cmbCameraMaker.SelectedIndex == -1)
            {
                // Maker and model must be selected, and the camera name must not be empty.
                message = m_main.dsAileConfig.getMessage("AS003E001");
                return false;
            }

            /* *****************************************
             * 機種名の選択状況の検査
             * *****************************************/
            if (this.cmbModelName.SelectedIndex == -1)
            {
                message = m_main.dsAileConfig.getMessage("AS003E002");
                return false;
            }

            /* *****************************************
             * カメラ名の未入力状況の検査
             * *****************************************/
            if (txtCameraName.Text == "")
            {
                message = m_main.dsAileConfig.getMessage("AS003E003");
                return false;
            }

            /* *****************************************
             * カメラログインユーザ名入力文字数の検査
             * *****************************************/
            if (cmbCameraMaker.SelectedItem != null)
            {
                DictionaryEntry cmbMakerEntry = (DictionaryEntry)cmbCameraMaker.SelectedItem;

                // For the makers in cameraMakerMeLook3 and cameraMakerNeca6, user name and
                // password must both be empty. Other makers are checked against permitInputSymbol
                // and the length rules.
                if (cmbMakerEntry.Value.ToString().Equals(Settings.Default.cameraMakerMeLook3) ||
                     cmbMakerEntry.Value.ToString().Equals(Settings.Default.cameraMakerNeca6))
                {
                    if (!this.txtCameraUserName.Text.Equals("") || !this.txtCameraPassword.Text.Equals(""))
                    {
                        message = m_main.dsAileConfig.getMessage("AS003E026");
                        return false;
                    }
                }
                else
                {
                    if (!(inputValidation.validateCameraUserName(txtCameraUserName.Text, permitInputSymbol, ref msgID)))
                    {
                        message = m_main.dsAileConfig.getMessage(msgID);
                        return false;
                    }
                    /* *****************************************
                     * カメラログインパスワード入力文字数の検査
                     * *****************************************/
                    if (!(inputValidation.validateCameraPassword(txtCameraPassword.Text, permitInputSymbol, ref msgID)))
                    {
                        message = m_main.dsAileConfig.getMessage(msgID);
                        return false;
                    }
                }
            }

            /* *****************************************
             * アドレス　　入力状況の検査
             * 文字列チェック
             * *****************************************/
            if (!(inputValidation.validateDomainAddress(txtCameraHostAddress.Text, serverAddrPermitInputSymbol, ref msgID)))
            {
                message = m_main.dsAileConfig.getMessage(msgID);
                return false;
            }

            // Character checks run before the empty check, so an empty host is reported only if it
            // passes validateDomainAddress.
            if (txtCameraHostAddress.Text == "")
            {
                message = m_main.dsAileConfig.getMessage("AS003E007");
                return false;
            }

            /* *****************************************
             * アドレス　　IPアドレス範囲外の検査
             * *****************************************/
            if (UtilString.isIpFormat(txtCameraHostAddress.Text))
            {
                // An IP-form host is checked for format, then against the edited entry's subnet
                // and this device's IP and gateway read from the network config. Other text is
                // checked as a domain name.
                if (!(inputValidation.validateIpFormat(txtCameraHostAddress.Text, ref msgID)))
                {
                    message = m_main.dsAileConfig.getMessage(msgID);
                    return false;
                }

                NetworkConfig networkConfig = new NetworkConfig();
                m_main.readNetworkConfig(ref networkConfig);
                if (!(inputValidation.validateIpLimited(this.txtCameraHostAddress.Text, this.cameraConfigList[index].Subnet,
                    null, networkConfig.ipAddress, networkConfig.gateway, true)))
                {
                    message = m_main.dsAileConfig.getMessage("AS003E006");
                    return false;
                }
            }
            else
            {
                if (!(inputValidation.validateDomainAddressFormat(txtCameraHostAddress.Text, ref msgID)))
                {
                    message = m_main.dsAileConfig.getMessage(msgID);
                    return false;
                }
            }

            /* *****************************************
             * ポート番号の未入力状況と範囲外の検査
             * *****************************************/
            if (!(inputValidation.validatePortValue(txtCameraPortNumber.Text, ref msgID)))
            {
                message = m_main.dsAileConfig.getMessage(msgID);
                return false;
            }

            /* *****************************************
             * 配信フォーマットの制限と選択状況の検査
             * *****************************************/
            if (this.cmbDeliveryFormat.Enabled)
            {
                // The streaming combos are checked only while enabled. A disabled combo, such as a
                // placeholder or a hidden row, never blocks saving.
                if (this.cmbDeliveryFormat.SelectedIndex < 0)
                {
                    message = m_main.dsAileConfig.getMessage("AS003E011");
                    return false;
                }
            }

            /* *****************************************
             * 解像度名の制限と選択状況の検査
             * *****************************************/
            if (this.cmbResolution.Enabled)
            {
                if (this.cmbResolution.SelectedIndex < 0)
                {
                    message = m_main.dsAileConfig.getMessage("AS003E012");
                    return false;
                }
            }

            /* *****************************************
             * フレームレートの制限と選択状況の検査
             * *****************************************/
            if (this.cmbFramerate.Enabled)
            {
                if (this.cmbFramerate.SelectedIndex < 0)
                {
                    message = m_main.dsAileConfig.getMessage("AS003E013");
                    return false;
                }
            }

            /* *****************************************
             * 日時表示の制限と選択状況の検査
             * *****************************************/
            if (this.cmbOverlay.Enabled)
            {
                if (this.cmbOverlay.SelectedIndex < 0)
                {
                    message = m_main.dsAileConfig.getMessage("AS003E014");
                    return false;
                }
            }

            /* *****************************************
             * 画像反転の制限と選択状況の検査
             * *****************************************/
            if (this.cmbRotation.Enabled)
            {
                if (this.cmbRotation.SelectedIndex < 0)
                {
                    // An empty rotation selection is accepted when the stored rotation equals
                    // Rotation_90 or Rotation_270.
                    if (!cameraConfigList[ID - 1].Rotation.Equals(Settings.Default.Rotation_90) && !cameraConfigList[ID - 1].Rotation.Equals(Settings.Default.Rotation_270))
                    {
                        message = m_main.dsAileConfig.getMessage("AS003E015");
                        return false;
                    }
                }
            }

            //-----マルチキャスト配信に対応している場合はマルチキャストの検査-----
            DictionaryEntry selected = new DictionaryEntry("", "");
            if (this.cmbDeliveryFormat.SelectedItem != null)
            {
                selected = (DictionaryEntry)this.cmbDeliveryFormat.SelectedItem;
            }

            // Multicast address and port are validated only when the selected format's value
            // appears in MulticastFormatValues.
            bool multiFormat = false;
            foreach (string field in Settings.Default.MulticastFormatValues)
            {
                if (selected.Value.ToString().Equals(field))
                {
                    multiFormat = true;
                    break;
                }
            }

            if (multiFormat)
            {
                // マルチキャストアドレス入力値
                if (!(inputValidation.validateMulticastIpFormat(MCIPInputControl.GetAddressValue(), ref msgID)))
                {
                    message = m_main.dsAileConfig.getMessage(msgID);
                    return false;
                }

                // マルチキャスト入力ポート番号範囲外検査
                if (!(inputValidation.validateMulticastPortValue(txtMCPortNumber.Text, ref msgID)))
                {
                    message = m_main.dsAileConfig.getMessage(msgID);
                    return false;
                }
            }
            // Every check passed, and message is left unchanged.
            return true;
        }

        #endregion

        #region "メッセージ表示クラス送信メソッド"
        /// <summary>
        /// Empty handlers that the confirmation dialogs require. The caller reads the answer from
        /// ShowDialog instead.
        /// </summary>
        private void confirmOKEvent() { }

        private void confirmCancelEvent() { }
        #endregion
    }
}
