/*
 * Implements the viewer settings screen, which loads viewer settings through m_main, shows them in
 * combo boxes and a text box plus a nested ViewerSettingControl for per-camera entries, checks for
 * unsaved edits and writes them back. initializeControls must run in its fixed order: fill the
 * combos and record each default index, create an empty ViewerConfig, read the stored values into
 * it, then select the matching combo items. The viewerConfig field is the baseline that
 * isAlterConfigContents compares against a fresh read of the screen held in newViewerConfig.
 * Saving writes a new config, archives it and then reinitializes, so the baseline matches what was
 * saved.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace NetworkMoniteringnitRenvivel{
	public class ViewSettingControl : BaseControl{
		#region 定数部

		/// <summary>
		/// Inclusive bounds in seconds for the sequence interval, applied by
		/// IsValidateTxtBoxSecond.
		/// </summary>
		private const int MIN_VIEWER_SEQ_INTERVAL_TIME = 5;
		private const int MAX_VIEWER_SEQ_INTERVAL_TIME = 60;

		#endregion  定数部

		#region メンバ変数部
		/// <summary>
		/// Index of the combo item marked as default, set by setComboItemFromDataset. If no row
		/// matches the default, the field keeps its initial value, and -1 clears the selection when
		/// it is later used as SelectedIndex.
		/// </summary>
		private int defaultViewShowInfoIndex = -1;
		/// <summary>
		/// Parsed from a settings string when the control is constructed, so a non-integer setting
		/// makes construction throw.
		/// </summary>
		private int defaultViewerSeqTime = int.Parse(Properties.Settings.Default.DefaultViewerSeqTime);
		private int defaultLiveviewFittingIndex;
		/// <summary>
		/// Starts at 1, unlike most of the other default indices, so if no row matches the default,
		/// the second item is selected as the fallback.
		/// </summary>
		private int defaultPartingLineSizeIndex = 1;
		private int defaultStartViewerIndex = -1;
		private int defaultStartViewSeqIndex = -1;

		private int defaultCustomLayoutUseIndex;
		private int defaultCustomLayoutVSplitIndex;
		private int defaultCustomLayoutHSplitIndex;

		/// <summary>
		/// One CameraInfo per camera up to getMaxCameraNumber(), filled by readViewerConfig and
		/// passed to the nested control for both combo setup and value retrieval.
		/// </summary>
		private List<CameraInfo> cameraConfig;

		/// <summary>
		/// Values as read from the configuration. Every field starts as an empty string, and this
		/// object is the baseline for change detection.
		/// </summary>
		private ViewerConfig viewerConfig;

		/// <summary>
		/// Buffer that setConfigOutDataForView refills from the screen on each change check.
		/// </summary>
		private ViewerConfig newViewerConfig;

		/// <summary>
		/// Dataset rows behind each combo box, each row supplying a display Name and a stored
		/// Value.
		/// </summary>
		private dsSettings.ViewerSplitRow[] viewerSplitRows;
		private dsSettings.ViewerShowInfoRow[] showInfoRows;
		private dsSettings.StartViewerSeqRow[] startViewerSeqRows;
		private dsSettings.LiveviewFittingItemRow[] liveviewFittingRows;
		private dsSettings.PartingLineSizeItemRow[] partingLineSizeRows;
		private dsSettings.CustomLayoutUseItemRow[] customLayoutUseRows;
		private dsSettings.CustomLayoutVSplitItemRow[] customLayoutVSplitRows;
		private dsSettings.CustomLayoutHSplitItemRow[] customLayoutHSplitRows;

		#endregion  メンバ変数部

		#region コンポーネント宣言部
		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;
		private Label lblViewerSeqInterval;
		private TextBox txtViewerSeqInterval;
		private Label lblViewerSeqIntervalPosifix;
		private Label lblStartMonitorSetting;
		private ComboBox cmbStartViewerSeq;
		private Label lblStartViewerSeq;
		private Label lblViewerShowInfo;
		private Label lblStartViewerSplit;
		private ComboBox cmbStartViewer;
		private ComboBox cmbViewerShowInfo;
		private Button btnSaveConfigure;
		private Panel pnlCameraViewSetting;
		private Panel pnlStartMonitor;
		private PictureBox picBoxCameraViewSetting;
		private Label lblCameraViewSetting;
		private ViewerSettingControl viewerSettingControl;
		private Panel pnlVariousViewSetting;
		private ComboBox cmbPartingLineSize;
		private ComboBox cmbLiveviewFitting;
		private Label lblPartingLine;
		private Label lblLiveviewfitting;
		private Panel pnlCustomLayoutSetting;
		private ComboBox cmbCustomLayoutHSplit;
		private ComboBox cmbCustomLayoutUse;
		private Label lblCustomLayoutSetting;
		private ComboBox cmbCustomLayoutVSplit;
		private Label lblCustomLayoutHSplit;
		private Label lblCustomLayoutUse;
		private Label lblCustomLayoutVSplit;
		#endregion  コンポーネント宣言部

		#region 処理
		/// <summary>
		/// ビューワ設定画面を
		/// 表示した時に行う処理
		/// ※「更新」ボタンを
		/// 押下した場合も行う
		/// </summary>
		public override void MoveInThisView(){
			// The same full reload as on Load, so refreshing discards any unsaved edits.
			initializeControls();
		}

		/// <summary>
		/// 画面表示時に初期化処理を行う。
		/// <br>Note     : 画面表示時に初期化処理を行う。</br>
		/// </summary>
		public override void initializeControls(){
			// Combos must be filled before setControlDataFromConfig searches their items, and the
			// empty config must exist before readConfigFile fills it by ref.
			initControls();
			iniViewerConfig();
			readConfigFile();
			viewerSettingControl.setComboBoxInitItem(cameraConfig);
			setControlDataFromConfig();
		}

		/// <summary>
		/// //現在の設定値からコンフィグファイルの設定値を引いて
		/// <br>変更箇所があるかを、チェックする事により</br>
		/// <br>設定が変更されているかを判定する</br>
		/// </summary>
		/// <returns>true:初期化時から設定変更がある</returns>
		public override bool isAlterConfigContents(object ctrl){
			// Returns true when any field read from the screen differs from the loaded baseline,
			// and also whenever base.alterCancelConfirm reports that this control should not be
			// checked.
			bool retVal = false;
			bool CameraEquals = true;
			//メニューボタン押下でのチェック除外の場合は
			//チェック終了
			if (base.alterCancelConfirm(ctrl)){
				return true;
			}
			//現在の設定値のデータを格納
			setConfigOutDataForView(ref newViewerConfig);
			// Walks the loaded camera entries in order and stops at the first mismatch.
			for (int i = 0; i < viewerConfig.viewerCameraInfo.Count; i++){
				if (!newViewerConfig.viewerCameraInfo[i].Equals(viewerConfig.viewerCameraInfo[i])){
					CameraEquals = false;
					break;
				}
			}
			//現在の設定値を
			//コンフィグファイルの値と比較し
			//変更されているかを判定
			if (!CameraEquals || ((!newViewerConfig.viewShowInfo.Equals(viewerConfig.viewShowInfo)) ||
				(!newViewerConfig.viewSeqTime.Equals(viewerConfig.viewSeqTime)) ||
				(!newViewerConfig.viewerFitting.Equals(viewerConfig.viewerFitting)) ||
				(!newViewerConfig.splitLineShow.Equals(viewerConfig.splitLineShow)) ||
				(!newViewerConfig.startViewSeq.Equals(viewerConfig.startViewSeq)) ||
				(!newViewerConfig.startViewer.Equals(viewerConfig.startViewer)) ||
				(!newViewerConfig.customLayoutUse.Equals(viewerConfig.customLayoutUse)) ||
				(!newViewerConfig.customLayoutVSplit.Equals(viewerConfig.customLayoutVSplit)) ||
				(!newViewerConfig.customLayoutHSplit.Equals(viewerConfig.customLayoutHSplit)))){
				retVal = true;
			}
			return retVal;
		}

		/// <summary>
		/// 画面移動・メニュー切替時の
		/// <br>確認ダイアログ表示処理</br>
		/// <br>Note     : 画面移動・メニュー切替時の確認ダイアログ表示処理</br>
		/// </summary>
		/// <returns>確認ステータス</returns>
		public override bool alterCancelConfirm(object ctrl){
			// True lets navigation proceed. It is false only when there are changes and the user
			// dismisses the confirmation dialog.
			bool retVal = true;
			//コールするチェックがキャンセルするものには、無い場合は
			//誤チェックでチェックダイアログが出ないように終了
			if (base.alterCancelConfirm(ctrl)){
				// When the base check skips this control, the method returns before any dialog is
				// shown.
				return true;
			}
			//初期化時から設定が変更されたかをチェック
			if (isAlterConfigContents(ctrl)){
				//変更がある場合は、処理続行の確認
				string title = m_main.dsAileConfig.getMessageTitle("AS001CNF002");
				string message = m_main.dsAileConfig.getMessage("AS001I007");
				Form_Confirmation cnf = new Form_Confirmation(title, new string[]{ message });
				cnf.btnOKEvent += confirmOKEvent;
				cnf.btnCancelEvent += confirmCancelEvent;
				//「はい」押下時
				if (cnf.ShowDialog() == DialogResult.OK){
					retVal = true;
				}
				//「キャンセル」押下時・「×ボタン」押下時
				else{
					retVal = false;
				}
				// Disposed explicitly because ShowDialog does not dispose the form.
				cnf.Dispose();
			}
			return retVal;
		}
		#endregion 処理

		#region メソッド部

		/// <summary>
		/// ビューワ設定画面のコンストラクタ。
		/// <br>Note     : ビューワ設定画面のコンストラクタ蛍定。</br>
		/// </summary>
		public ViewSettingControl(){
			InitializeComponent();
		}

		#region イベント処理

		/// <summary>
		/// ビューワ設定画面を表示した時に発生するイベント処理。
		/// </summary>
		/// <param name="sender">イベント発生箇所のオブジェクト</param>
		/// <param name="e">イベント引数</param>
		private void ViewSettingControl_Load(object sender, EventArgs e){
			// m_main is not set yet, for example in the designer, so there is nothing to load.
			if (m_main != null){
				initializeControls();
			}
		}



		/// <summary>
		/// 画面に表示する情報時間・アラート継続時間のKey押下時イベント処理。
		/// <br>Note     : 画面に表示する情報時間・アラート継続時間のKey押下時イベント処理。</br>
		/// </summary>
		/// <param name="sender">イベント発生箇所のオブジェクト</param>
		/// <param name="e">イベント引数</param>
		private void txtBoxSecond_KeyPress(object sender, KeyPressEventArgs e){
			// Both handlers are wired to txtViewerSeqInterval, whose designer MaxLength of 2 caps
			// input at two characters.
			LimitedInputText.KeyPress_Numeric(sender, e);
		}

		/// <summary>
		/// 画面に表示する情報時間・アラート継続時間のテキスト変更イベント処理。
		/// <br>Note     : 画面に表示する情報時間・アラート継続時間のテキスト変更イベント処理。</br>
		/// </summary>
		/// <param name="sender">イベント発生箇所のオブジェクト</param>
		/// <param name="e">イベント引数</param>
		private void txtBoxSecond_TextChanged(object sender, EventArgs e){
			LimitedInputText.TextChange_Numeric((TextBox)sender, e);
		}

		/// <summary>
		/// 現在の画面表示状態でコンフィグファイルに書き込む。
		/// <br>Note     : 現在の画面表示状態でコンフィグファイルに書き込みそして、画面表示を更新メソッド。</br>
		/// </summary>
		/// <param name="sender">イベント発生箇所のオブジェクト</param>
		/// <param name="e">イベント引数</param>
		private void btnSaveConfigure_Click(object sender, EventArgs e){
			// The flow is confirm, then validate, then m_main.saveAs(). Only when all three
			// succeed is the config written, archived and reloaded. A saveAs result other than OK
			// ends silently.
			Form_Confirmation cnf = new Form_Confirmation(Properties.Resources.VIEWSETTING, new string[]{ m_main.dsAileConfig.getMessage("AS001I004") });
			cnf.btnOKEvent += confirmOKEvent;
			cnf.btnCancelEvent += confirmCancelEvent;
			if (cnf.ShowDialog() == DialogResult.OK){
				string message = "";
				if (validateViewerSettingInput(ref message)){
					if (m_main.saveAs() == DialogResult.OK){
						// This local shadows the field, so the baseline stays unchanged until
						// initializeControls reloads it from the file just written.
						ViewerConfig viewerConfig = new ViewerConfig();
						//設定を画面より取得
						setConfigOutDataForView(ref viewerConfig);
						//コンフィグファイルに書き込み
						m_main.writeViewerConfig(viewerConfig);
						//BrilazaConfigBackupZipに保存する。
						m_main.saveAsZip();
						//画面表示の初期化を行う
						initializeControls();
						// Shown after the reload so the screen already reflects the saved state.
						string sMsg = m_main.dsAileConfig.getMessage("AS004I001");
						Form_Complete frm = new Form_Complete(Properties.Resources.VIEWSETTING, sMsg);
						frm.ShowDialog();
						frm.Dispose();
					}
				} 
				else{
					// message was filled by whichever validation step failed first.
					string sMsgTitle = m_main.dsAileConfig.getMessageTitle("AS001ERR004");
					Form_Error frmErr = new Form_Error(sMsgTitle, message);
					frmErr.ShowDialog();
					frmErr.Dispose();
				}
			}
			// Disposed on every path, whatever the dialog result.
			cnf.Dispose();
		}
		#endregion イベント処理
		
		/// <summary>
		/// 画面表示内容の初期化を行う。
		/// <br>Note     : 画面表示内容の初期化を行う。</br>
		/// </summary>
		private void initControls(){
			// Each setComboItemFromDataset call clears the combo, so designer-time items are
			// replaced by dataset rows.
			if (m_main != null){
				//ビューワ表示情報
				showInfoRows = m_main.dsAileConfig.getViewerShowInfoItems();
				setComboItemFromDataset("ViewerShowInfo", cmbViewerShowInfo, showInfoRows, ref defaultViewShowInfoIndex);

				//ビューワシーケンス間隔時間(デフォルト値の秒数を文字列変換)
				dsSettings.ViewerSettingDefaultRow viewerSeqDefaultRow = m_main.dsAileConfig.getViewerSettingDefaultItems("ViewerSeqTime");
				// Seeds the text box with the dataset default. setControlDataFromConfig overwrites
				// it only if the config holds a non-empty interval.
				this.txtViewerSeqInterval.Text = viewerSeqDefaultRow["Value"].ToString();

				//ライブ映像画面フィット
				liveviewFittingRows = m_main.dsAileConfig.getLiveviewFittingItem();
				setComboItemFromDataset("LiveviewFittingItem", cmbLiveviewFitting, liveviewFittingRows, ref defaultLiveviewFittingIndex);

				//分割線表示
				partingLineSizeRows = m_main.dsAileConfig.getPartingLineSizeItem();
				setComboItemFromDataset("PartingLineSizeItem", cmbPartingLineSize, partingLineSizeRows, ref defaultPartingLineSizeIndex);

				//スタートビューワ分割数
				viewerSplitRows = m_main.dsAileConfig.getViewerSplitItems();
				setComboItemFromDataset("StartViewer", cmbStartViewer, viewerSplitRows, ref defaultStartViewerIndex);

				//スタートビューワのシーケンス
				startViewerSeqRows = m_main.dsAileConfig.getStartViewerSeqItems();
				setComboItemFromDataset("StartViewerSeq", cmbStartViewerSeq, startViewerSeqRows, ref defaultStartViewSeqIndex);


				//カスタムレイアウト　使用
				customLayoutUseRows = m_main.dsAileConfig.getCustomLayoutUseItem();
				setComboItemFromDataset("CustomLayoutUse", cmbCustomLayoutUse, customLayoutUseRows, ref defaultCustomLayoutUseIndex);

				//カスタムレイアウト　縦分割
				customLayoutVSplitRows = m_main.dsAileConfig.getCustomLayoutVSplitItem();
				setComboItemFromDataset("CustomLayoutVSplit", cmbCustomLayoutVSplit, customLayoutVSplitRows, ref defaultCustomLayoutVSplitIndex);

				//カスタムレイアウト　横分割
				customLayoutHSplitRows = m_main.dsAileConfig.getCustomLayoutHSplitItem();
				setComboItemFromDataset("CustomLayoutHSplit", cmbCustomLayoutHSplit, customLayoutHSplitRows, ref defaultCustomLayoutHSplitIndex);

				// Lets the nested control set up its own controls before setComboBoxInitItem and
				// setControlDataFromConfig are called on it.
				viewerSettingControl.initControls();
			}
		}

		/// <summary>
		/// ビューワ設定用データ格納変数を初期化する。
		/// <br>Note     : ビューワ設定用データ格納変数を初期化する。</br>
		/// </summary>
		private void iniViewerConfig(){
			// Both lists get getMaxCameraNumber() blank entries, so readViewerConfig has a slot
			// for each camera.
			List<ViewerCameraInfo> cameraInfos = new List<ViewerCameraInfo>();
			cameraConfig = new List<CameraInfo>();
			for (int i = 0; i < getMaxCameraNumber(); i++){
				cameraInfos.Add(new ViewerCameraInfo());
				cameraConfig.Add(new CameraInfo());
			}
			// Passes ten empty strings. setControlDataFromConfig leaves a control at its default
			// whenever the matching field is still empty after reading.
			viewerConfig = new ViewerConfig("", "", "", "", "", "", "", "", "", "", cameraInfos);
		}

		/// <summary>
		/// 使用する画面表示設定項目のコンボボックスへの項目追加及び、
		/// コンボボックスに設定したデフォルト用データ行の項目を取得し
		/// デフォルト値と同値の項目名にデフォルト用の表示文字を付与する。
		/// さらに、指定コンボボックスの当該項目のみ項目名にデフォルト表示
		/// 文字列を追加する。
		/// <br>Note     : コンボボックスへの項目追加及び、</br>
		/// <br>コンボボックスに設定したデフォルト用データ行の項目を取得し</br>
		/// <br>デフォルト値と同値の項目名にデフォルト用の表示文字を付与する。</br>
		/// <br>さらに、指定コンボボックスの当該項目のみ項目名にデフォルト表示</br>
		/// <br>文字列を追加する。</br>
		/// </summary>
		/// <param name="itemKey">項目テーブル種類を判定する為の文字列</param>
		/// <param name="cmbObj">コンボボックスオブジェクト</param>
		/// <param name="setDataRows">コンボボックスを取得する項目データ行</param>
		/// <param name="defaultIndex">デフォルトインデックス配列格納用</param>
		private void setComboItemFromDataset(string itemKey, ComboBox cmbObj, DataRow[] setDataRows, ref int defaultIndex){
			// Default rows are keyed by the item key plus "Default". For example, "StartViewer"
			// looks up the "StartViewerDefault" row, and its Value picks the default item.
			string exName = string.Format("{0}Default", itemKey);
			dsSettings.ViewerSettingDefaultRow defautlRow = m_main.dsAileConfig.getViewerSettingDefaultItems(exName);
			// Stays an empty entry if no row matches, so SelectedItem is then set to an entry that
			// matches no added item.
			DictionaryEntry sDefaultDic = new DictionaryEntry();
			//保存するインデックス番号を初期化
			int saveIndex = 0;
			cmbObj.Items.Clear();
			foreach (DataRow one in setDataRows){
				string dbValue = defautlRow["Value"].ToString();
				string nameValue = one["Name"].ToString();
				//デフォルト用の設定の項目に選択対象のコンボボックス設定を行う
				if (one["Value"].ToString().Equals(dbValue)){
					nameValue = nameValue + " " + Properties.Settings.Default.DefaultValueSign;
					sDefaultDic = new DictionaryEntry() { Key = nameValue, Value = one["Value"] };
					defaultIndex = saveIndex;
				}
				//コンボボックスへの項目行の追加
				cmbObj.Items.Add(new DictionaryEntry() { Key = nameValue, Value = one["Value"] });
				saveIndex++;
			}
			cmbObj.DisplayMember = "Key";
			cmbObj.ValueMember = "Value";
			cmbObj.SelectedItem = sDefaultDic;
		}

		/// <summary>
		/// コンフィグファイルの値を取得する。
		/// <br>Note     : コンフィグファイルの値を取得する。</br>
		/// </summary>
		private void readConfigFile(){
			// Without m_main, the empty config from iniViewerConfig stays in place.
			if (m_main != null){
				//コンフィギュレーションファイルの値を取得
				m_main.readViewerConfig(ref viewerConfig, ref cameraConfig);
				//カメラ人数分の値が設定されているか判定
				int maxCam = getMaxCameraNumber();
				// Drops camera entries beyond the supported count. For example, with maxCam 16 and
				// 20 entries read, RemoveRange(16, 4) leaves 16.
				if (maxCam < viewerConfig.viewerCameraInfo.Count){
					viewerConfig.viewerCameraInfo.RemoveRange(maxCam, viewerConfig.viewerCameraInfo.Count - maxCam);
				}
			}
		}

		/// <summary>
		/// プロパティ値の設定を取得し、コントローラに設定を行適用する。
		/// <br>Note     : プロパティ値の設定を取得し、コントローラに設定を行適用する。</br>
		/// </summary>
		public void setControlDataFromConfig(){
			// Each block below follows the same rule: an empty config field leaves the combo as
			// initControls left it. Otherwise the item whose Value string equals the field is
			// selected, falling back to the recorded default index when none matches.
			if (m_main != null){
				//取得できたデータがなければ、そのまま
				if (!viewerConfig.viewShowInfo.Equals("")){
					int selectIndex = defaultViewShowInfoIndex;//デフォルト値が格納されているインデックス値
					//情報表示がなければデフォルトのコンボ値を設定
					for (int i = 0; i < cmbViewerShowInfo.Items.Count; i++){
						DictionaryEntry dEntry = (DictionaryEntry)cmbViewerShowInfo.Items[i];
						// The config value is compared as a string. For example, a stored "10"
						// selects the item whose Value prints as "10".
						if (viewerConfig.viewShowInfo.Equals(dEntry.Value.ToString())){
							selectIndex = i;
							break;
						}
					}
					cmbViewerShowInfo.SelectedIndex = selectIndex;
				}

				//ビューワシーケンス間隔時間
				if (!viewerConfig.viewSeqTime.Equals("")){
					// Copied as is, with no range check. Validation happens only when saving.
					this.txtViewerSeqInterval.Text = viewerConfig.viewSeqTime;
				} 

				//ライブ映像画面フィット
				if (!viewerConfig.viewerFitting.Equals("")){
					int selectIndex = defaultLiveviewFittingIndex;
					//コンフィグファイルの情報がなければデフォルトのコンボ値を設定
					for (int i = 0; i < cmbLiveviewFitting.Items.Count; i++){
						DictionaryEntry dEntry = (DictionaryEntry)cmbLiveviewFitting.Items[i];
						if (viewerConfig.viewerFitting.Equals(dEntry.Value.ToString())){
							selectIndex = i;
							break;
						}
					}
					cmbLiveviewFitting.SelectedIndex = selectIndex;
				}

				//分割線表示
				if (!viewerConfig.splitLineShow.Equals("")){
					int selectIndex = defaultPartingLineSizeIndex;
					//コンフィグファイルの情報がなければデフォルトのコンボ値を設定
					for (int i = 0; i < cmbPartingLineSize.Items.Count; i++){
						DictionaryEntry dEntry = (DictionaryEntry)cmbPartingLineSize.Items[i];
						if (viewerConfig.splitLineShow.Equals(dEntry.Value.ToString())){
							selectIndex = i;
							break;
						}
					}
					cmbPartingLineSize.SelectedIndex = selectIndex;
				}

				//スタートモニター分割数
				if (!viewerConfig.startViewer.Equals("")){
					int selectIndex = defaultStartViewerIndex;
					//コンフィグファイルの情報がなければデフォルトのコンボ値を設定
					for (int i = 0; i < cmbStartViewer.Items.Count; i++){
						DictionaryEntry dEntry = (DictionaryEntry)cmbStartViewer.Items[i];
						if (viewerConfig.startViewer.Equals(dEntry.Value.ToString())){
							selectIndex = i;
							break;
						}
					}
					cmbStartViewer.SelectedIndex = selectIndex;
				}

				//スタートモニターシーケンス
				if (!viewerConfig.startViewSeq.Equals("")){
					int selectIndex = defaultStartViewSeqIndex;
					//コンフィグファイルの情報がなければデフォルトのコンボ値を設定
					for (int i = 0; i < cmbStartViewerSeq.Items.Count; i++){
						DictionaryEntry dEntry = (DictionaryEntry)cmbStartViewerSeq.Items[i];
						if (viewerConfig.startViewSeq.Equals(dEntry.Value.ToString())){
							selectIndex = i;
							break;
						}
					}
					cmbStartViewerSeq.SelectedIndex = selectIndex;
				}

				//カスタムレイアウト　レイアウト使用
				if (!viewerConfig.customLayoutUse.Equals("")){
					int selectIndex = defaultCustomLayoutUseIndex;
					//コンフィグファイルの情報がなければデフォルトのコンボ値を設定
					for (int i = 0; i < cmbCustomLayoutUse.Items.Count; i++){
						DictionaryEntry dEntry = (DictionaryEntry)cmbCustomLayoutUse.Items[i];
						if (viewerConfig.customLayoutUse.Equals(dEntry.Value.ToString())){
							selectIndex = i;
							break;
						}
					}
					cmbCustomLayoutUse.SelectedIndex = selectIndex;
				}

				//カスタムレイアウト　縦分割数
				if (!viewerConfig.customLayoutVSplit.Equals("")){
					int selectIndex = defaultCustomLayoutVSplitIndex;
					for (int i = 0; i < cmbCustomLayoutVSplit.Items.Count; i++){
						DictionaryEntry dEntry = (DictionaryEntry)cmbCustomLayoutVSplit.Items[i];
						if (viewerConfig.customLayoutVSplit.Equals(dEntry.Value.ToString())){
							selectIndex = i;
							break;
						}
					}
					cmbCustomLayoutVSplit.SelectedIndex = selectIndex;
				}

				//カスタムレイアウト　横分割数
				if (!viewerConfig.customLayoutHSplit.Equals("")){
					int selectIndex = defaultCustomLayoutHSplitIndex;
					for (int i = 0; i < cmbCustomLayoutHSplit.Items.Count; i++){
						DictionaryEntry dEntry = (DictionaryEntry)cmbCustomLayoutHSplit.Items[i];
						if (viewerConfig.customLayoutHSplit.Equals(dEntry.Value.ToString())){
							selectIndex = i;
							break;
						}
					}
					cmbCustomLayoutHSplit.SelectedIndex = selectIndex;
				}
				// Camera settings are handled by the nested control, which receives the trimmed
				// camera list and the camera config.
				viewerSettingControl.setControlDataFromConfig(viewerConfig.viewerCameraInfo, cameraConfig);
			}
		}

		/// <summary>
		/// 画面を移動、メニューを切り替える前に変更サれた場合の処理。
		/// <br>Note     : 画面を移動、メニューを切り替える前に変更サれた場合の処理。</br>
		/// </summary>
		private void confirmOKEvent(){
		}

		/// <summary>
		/// 画面を移動、メニューを切り替える前に
		/// <br>キャンセルされた場合の処理。</br>
		/// <br>Note     : 画面を移動、メニューを切り替える前にキャンセルされた場合の処理。</br>
		/// </summary>
		private void confirmCancelEvent(){
			//処理なし
		}

		/// <summary>
		/// 現在の表示状態から、画面出力用の値を取得し、出力用の格納変数に格納する。
		/// <br>Note     : 現在の表示状態から、画面出力用の値を取得し、出力用の格納変数に格納する。</br>
		/// </summary>
		/// <param name="viewerConfig">ビューワ設定</param>
		private void setConfigOutDataForView(ref ViewerConfig viewerConfig){
			// Each entry starts with empty Key and Value, so a combo with no selection contributes
			// an empty string.
			DictionaryEntry viewShowInfoDic = new DictionaryEntry() { Key = "", Value = "" };
			DictionaryEntry liveviewFittingDic = new DictionaryEntry() { Key = "", Value = "" };
			DictionaryEntry partingLineSizeDic = new DictionaryEntry() { Key = "", Value = "" };
			DictionaryEntry startViewerDic = new DictionaryEntry() { Key = "", Value = "" };
			DictionaryEntry startViewerSeqDic = new DictionaryEntry() { Key = "", Value = "" };

			DictionaryEntry customLayoutUseDic = new DictionaryEntry() { Key = "", Value = "" };
			DictionaryEntry customLayoutVSplitDic = new DictionaryEntry() { Key = "", Value = "" };
			DictionaryEntry customLayoutHSplitDic = new DictionaryEntry() { Key = "", Value = "" };

			if (cmbViewerShowInfo.SelectedItem != null){
				viewShowInfoDic = (DictionaryEntry)cmbViewerShowInfo.SelectedItem;
			}
			if (cmbLiveviewFitting.SelectedItem != null){
				liveviewFittingDic = (DictionaryEntry)cmbLiveviewFitting.SelectedItem;
			}
			if (cmbPartingLineSize.SelectedItem != null){
				partingLineSizeDic = (DictionaryEntry)cmbPartingLineSize.SelectedItem;
			}
			if (cmbStartViewer.SelectedItem != null){
				startViewerDic = (DictionaryEntry)cmbStartViewer.SelectedItem;
			}
			if (cmbStartViewerSeq.SelectedItem != null){
				startViewerSeqDic = (DictionaryEntry)cmbStartViewerSeq.SelectedItem;
			}
			if (cmbCustomLayoutUse.SelectedItem != null){
				customLayoutUseDic = (DictionaryEntry)cmbCustomLayoutUse.SelectedItem;
			}
			if (cmbCustomLayoutVSplit.SelectedItem != null){
				customLayoutVSplitDic = (DictionaryEntry)cmbCustomLayoutVSplit.SelectedItem;
			}
			if (cmbCustomLayoutHSplit.SelectedItem != null){
				customLayoutHSplitDic = (DictionaryEntry)cmbCustomLayoutHSplit.SelectedItem;
			}
			// The parameter shadows the field of the same name, so these writes go to whichever
			// object the caller passed by ref.
			viewerConfig.viewShowInfo = viewShowInfoDic.Value.ToString();
			// The text is passed through UtilString.TrimHeadZeroString before being stored.
			viewerConfig.viewSeqTime = UtilString.TrimHeadZeroString(this.txtViewerSeqInterval.Text);
			viewerConfig.viewerFitting = liveviewFittingDic.Value.ToString();
			viewerConfig.splitLineShow = partingLineSizeDic.Value.ToString();
			//※Datasetの値(viewerConfig.startViewer)を
			//config.xml内の分割数の値へ変換する。
			viewerConfig.startViewer = startViewerDic.Value.ToString();
			// viewSplit is derived from startViewer and not chosen separately.
			// isAlterConfigContents does not compare it.
			viewerConfig.viewSplit = translateStartViewerSplit(viewerConfig.startViewer);
			viewerConfig.startViewSeq = startViewerSeqDic.Value.ToString();

			//カスタムレイアウト　使用
			viewerConfig.customLayoutUse = customLayoutUseDic.Value.ToString();
			//カスタムレイアウト　縦分割
			viewerConfig.customLayoutVSplit = customLayoutVSplitDic.Value.ToString();
			//カスタムレイアウト　横分割
			viewerConfig.customLayoutHSplit = customLayoutHSplitDic.Value.ToString();

			// A new list replaces any existing one, with getMaxViewerNumber() entries built by the
			// nested control from its current state.
			viewerConfig.viewerCameraInfo = new List<ViewerCameraInfo>();

			for (int i = 0; i < getMaxViewerNumber(); i++){
				viewerConfig.viewerCameraInfo.Add(viewerSettingControl.getViewerCameraInfo(i, cameraConfig));
			}

		}

		/// <summary>
		/// スタートモニター分割数の変換を行う。
		/// <br>10→3、11→8の変換を行う</br>
		/// <br>Note     : 10→3、11→8の変換を行う</br>
		/// </summary>
		/// <param name="startViewer">全景ビューワー分割数値</param>
		/// <returns>変換データ</returns>
		private string translateStartViewerSplit(string startViewer){
			// Maps the dataset split value to the stored split count: 10 becomes "3", 11 becomes
			// "8", and any other value is echoed back, so "4" stays "4". An empty or non-numeric
			// input makes int.Parse throw.
			string sRet = string.Empty;
			int viewerDatasetRow = int.Parse(startViewer);
			switch (viewerDatasetRow){
				case 10:
					sRet = string.Format("{0}", 3);
					break;
				case 11:
					sRet = string.Format("{0}", 8);
					break;
				default:
					sRet = string.Format("{0}", viewerDatasetRow);
					break;
			}
			return sRet;
		}

		/// <summary>
		/// ビューワ設定画面の設定値が正常か確認を行う。
		/// <br>Note     : ビューワ設定画面の設定値が正常か確認を行う。</br>
		/// </summary>
		/// <param name="message">メッセージ</param>
		/// <returns>確認ステータス</returns>
		private bool validateViewerSettingInput(ref string message){
			// message stays unchanged on success and holds the error text on failure.
			bool retVal = true;
			//retVal:true , message:"" 入力チェックOK
			//retVal:false, message:"＊＊エラー文＊＊" 入力チェックで引っかかった場合の状態
			if (retVal){
				//画面に表示する情報時間チェック
				retVal = IsValidateTxtBoxSecond(this.txtViewerSeqInterval.Text, ref message);
			}
			// Runs only if the interval check passed, so just the first failure's message is
			// reported.
			if (retVal){
				//スタートモニターの分割数チェック
				DictionaryEntry startSplitSelect = (DictionaryEntry)cmbStartViewer.SelectedItem;

				// When the custom layout value equals CustomLayoutNoUseIndex, a start split equal
				// to CustomLayoutNormalIndex or CustomLayoutVerticalIndex is rejected with
				// AS004E003.
				if (((DictionaryEntry)cmbCustomLayoutUse.SelectedItem).Value.ToString().Equals(Properties.Settings.Default.CustomLayoutNoUseIndex)){
					if (startSplitSelect.Value.ToString().Equals(Properties.Settings.Default.CustomLayoutNormalIndex) ||
						 startSplitSelect.Value.ToString().Equals(Properties.Settings.Default.CustomLayoutVerticalIndex)){
						message = m_main.dsAileConfig.getMessage("AS004E003");
						retVal = false;
					}
				}
			}
			return retVal;
		}

		/// <summary>
		/// 画面に表示する情報時間の入力チェックを行う。
		/// <br>Note     : 画面に表示する情報時間の入力チェックを行う。</br>
		/// </summary>
		/// <param name="seqTime">表示情報時間</param>
		/// <param name="message">メッセージ</param>
		/// <returns>確認ステータス</returns>
		private bool IsValidateTxtBoxSecond(string seqTime, ref string message){
			bool retVal = true;
			// An empty string fails before parsing. Otherwise the value must lie within 5 to 60
			// inclusive: "4" and "61" fail, while "5" and "60" pass. Both failures give the same
			// AS004E002 message.
			if (seqTime.Equals("")){
				retVal = false;
				message = m_main.dsAileConfig.getMessage("AS004E002");
			}
			
			if (retVal){
				int second = int.Parse(seqTime);
				if (second < MIN_VIEWER_SEQ_INTERVAL_TIME || second > MAX_VIEWER_SEQ_INTERVAL_TIME){
					retVal = false;
					message = m_main.dsAileConfig.getMessage("AS004E002");
				}
			}
			return retVal;
		}/// <summary>
		/// 使用されているすべてのリソースをクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースを破棄する場合は true を、破棄しない場合は false を指定します。</param>
		protected override void Dispose(bool disposing){
			// Releases designer components only on an explicit dispose. The base class handles the
			// rest.
			if (disposing && (components != null)){
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#region コンポーネント デザイナーで生成されたコード

		/// <summary> 
		/// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディターで変更しないでください。
		/// </summary>
		private void InitializeComponent(){
			this.pnlCustomLayoutSetting = new System.Windows.Forms.Panel();
			this.cmbCustomLayoutHSplit = new System.Windows.Forms.ComboBox();
			this.cmbCustomLayoutUse = new System.Windows.Forms.ComboBox();
			this.lblCustomLayoutSetting = new System.Windows.Forms.Label();
			this.cmbCustomLayoutVSplit = new System.Windows.Forms.ComboBox();
			this.lblCustomLayoutHSplit = new System.Windows.Forms.Label();
			this.lblCustomLayoutUse = new System.Windows.Forms.Label();
			this.lblCustomLayoutVSplit = new System.Windows.Forms.Label();
			this.pnlVariousViewSetting = new System.Windows.Forms.Panel();
			this.lblViewerSeqIntervalPosifix = new System.Windows.Forms.Label();
			this.cmbPartingLineSize = new System.Windows.Forms.ComboBox();
			this.cmbViewerShowInfo = new System.Windows.Forms.ComboBox();
			this.txtViewerSeqInterval = new System.Windows.Forms.TextBox();
			this.cmbLiveviewFitting = new System.Windows.Forms.ComboBox();
			this.lblPartingLine = new System.Windows.Forms.Label();
			this.lblViewerShowInfo = new System.Windows.Forms.Label();
			this.lblLiveviewfitting = new System.Windows.Forms.Label();
			this.lblViewerSeqInterval = new System.Windows.Forms.Label();
			this.pnlStartMonitor = new System.Windows.Forms.Panel();
			this.cmbStartViewer = new System.Windows.Forms.ComboBox();
			this.cmbStartViewerSeq = new System.Windows.Forms.ComboBox();
			this.lblStartViewerSeq = new System.Windows.Forms.Label();
			this.lblStartViewerSplit = new System.Windows.Forms.Label();
			this.lblStartMonitorSetting = new System.Windows.Forms.Label();
			this.pnlCameraViewSetting = new System.Windows.Forms.Panel();
			this.picBoxCameraViewSetting = new System.Windows.Forms.PictureBox();
			this.lblCameraViewSetting = new System.Windows.Forms.Label();
			this.viewerSettingControl = new NetworkMoniteringnitRenvivel.ViewerSettingControl();
			this.btnSaveConfigure = new System.Windows.Forms.Button();
			this.pnlCustomLayoutSetting.SuspendLayout();
			this.pnlVariousViewSetting.SuspendLayout();
			this.pnlStartMonitor.SuspendLayout();
			this.pnlCameraViewSetting.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBoxCameraViewSetting)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlCustomLayoutSetting
			// 
			this.pnlCustomLayoutSetting.BackColor = System.Drawing.Color.White;
			this.pnlCustomLayoutSetting.Controls.Add(this.cmbCustomLayoutHSplit);
			this.pnlCustomLayoutSetting.Controls.Add(this.cmbCustomLayoutUse);
			this.pnlCustomLayoutSetting.Controls.Add(this.lblCustomLayoutSetting);
			this.pnlCustomLayoutSetting.Controls.Add(this.cmbCustomLayoutVSplit);
			this.pnlCustomLayoutSetting.Controls.Add(this.lblCustomLayoutHSplit);
			this.pnlCustomLayoutSetting.Controls.Add(this.lblCustomLayoutUse);
			this.pnlCustomLayoutSetting.Controls.Add(this.lblCustomLayoutVSplit);
			this.pnlCustomLayoutSetting.Location = new System.Drawing.Point(7, 473);
			this.pnlCustomLayoutSetting.Name = "pnlCustomLayoutSetting";
			this.pnlCustomLayoutSetting.Size = new System.Drawing.Size(665, 97);
			this.pnlCustomLayoutSetting.TabIndex = 4;
			// 
			// cmbCustomLayoutHSplit
			// 
			this.cmbCustomLayoutHSplit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCustomLayoutHSplit.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.cmbCustomLayoutHSplit.FormattingEnabled = true;
			this.cmbCustomLayoutHSplit.IntegralHeight = false;
			this.cmbCustomLayoutHSplit.Items.AddRange(new object[] {
            "6分割*",
            "5分割",
            "4分割",
            "3分割",
            "2分割",
            "1分割"});
			this.cmbCustomLayoutHSplit.Location = new System.Drawing.Point(510, 63);
			this.cmbCustomLayoutHSplit.Name = "cmbCustomLayoutHSplit";
			this.cmbCustomLayoutHSplit.Size = new System.Drawing.Size(110, 26);
			this.cmbCustomLayoutHSplit.TabIndex = 3;
			// 
			// cmbCustomLayoutUse
			// 
			this.cmbCustomLayoutUse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCustomLayoutUse.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.cmbCustomLayoutUse.FormattingEnabled = true;
			this.cmbCustomLayoutUse.Items.AddRange(new object[] {
            "しない*",
            "する"});
			this.cmbCustomLayoutUse.Location = new System.Drawing.Point(184, 32);
			this.cmbCustomLayoutUse.Name = "cmbCustomLayoutUse";
			this.cmbCustomLayoutUse.Size = new System.Drawing.Size(110, 26);
			this.cmbCustomLayoutUse.TabIndex = 1;
			// 
			// lblCustomLayoutSetting
			// 
			this.lblCustomLayoutSetting.AutoSize = true;
			this.lblCustomLayoutSetting.BackColor = System.Drawing.SystemColors.Info;
			this.lblCustomLayoutSetting.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblCustomLayoutSetting.Location = new System.Drawing.Point(11, 7);
			this.lblCustomLayoutSetting.Name = "lblCustomLayoutSetting";
			this.lblCustomLayoutSetting.Size = new System.Drawing.Size(116, 18);
			this.lblCustomLayoutSetting.TabIndex = 99;
			this.lblCustomLayoutSetting.Text = "カスタムレイアウト";
			// 
			// cmbCustomLayoutVSplit
			// 
			this.cmbCustomLayoutVSplit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCustomLayoutVSplit.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.cmbCustomLayoutVSplit.FormattingEnabled = true;
			this.cmbCustomLayoutVSplit.Items.AddRange(new object[] {
            "6分割*",
            "5分割",
            "4分割",
            "3分割",
            "2分割",
            "1分割"});
			this.cmbCustomLayoutVSplit.Location = new System.Drawing.Point(184, 64);
			this.cmbCustomLayoutVSplit.Name = "cmbCustomLayoutVSplit";
			this.cmbCustomLayoutVSplit.Size = new System.Drawing.Size(110, 26);
			this.cmbCustomLayoutVSplit.TabIndex = 2;
			// 
			// lblCustomLayoutHSplit
			// 
			this.lblCustomLayoutHSplit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
			this.lblCustomLayoutHSplit.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblCustomLayoutHSplit.Location = new System.Drawing.Point(336, 63);
			this.lblCustomLayoutHSplit.Name = "lblCustomLayoutHSplit";
			this.lblCustomLayoutHSplit.Size = new System.Drawing.Size(168, 26);
			this.lblCustomLayoutHSplit.TabIndex = 99;
			this.lblCustomLayoutHSplit.Text = "横分割数";
			this.lblCustomLayoutHSplit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblCustomLayoutUse
			// 
			this.lblCustomLayoutUse.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
			this.lblCustomLayoutUse.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblCustomLayoutUse.Location = new System.Drawing.Point(10, 31);
			this.lblCustomLayoutUse.Name = "lblCustomLayoutUse";
			this.lblCustomLayoutUse.Size = new System.Drawing.Size(168, 26);
			this.lblCustomLayoutUse.TabIndex = 99;
			this.lblCustomLayoutUse.Text = "レイアウト使用";
			this.lblCustomLayoutUse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblCustomLayoutVSplit
			// 
			this.lblCustomLayoutVSplit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
			this.lblCustomLayoutVSplit.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblCustomLayoutVSplit.Location = new System.Drawing.Point(10, 63);
			this.lblCustomLayoutVSplit.Name = "lblCustomLayoutVSplit";
			this.lblCustomLayoutVSplit.Size = new System.Drawing.Size(168, 26);
			this.lblCustomLayoutVSplit.TabIndex = 99;
			this.lblCustomLayoutVSplit.Text = "縦分割数";
			this.lblCustomLayoutVSplit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pnlVariousViewSetting
			// 
			this.pnlVariousViewSetting.BackColor = System.Drawing.Color.White;
			this.pnlVariousViewSetting.Controls.Add(this.lblViewerSeqIntervalPosifix);
			this.pnlVariousViewSetting.Controls.Add(this.cmbPartingLineSize);
			this.pnlVariousViewSetting.Controls.Add(this.cmbViewerShowInfo);
			this.pnlVariousViewSetting.Controls.Add(this.txtViewerSeqInterval);
			this.pnlVariousViewSetting.Controls.Add(this.cmbLiveviewFitting);
			this.pnlVariousViewSetting.Controls.Add(this.lblPartingLine);
			this.pnlVariousViewSetting.Controls.Add(this.lblViewerShowInfo);
			this.pnlVariousViewSetting.Controls.Add(this.lblLiveviewfitting);
			this.pnlVariousViewSetting.Controls.Add(this.lblViewerSeqInterval);
			this.pnlVariousViewSetting.Location = new System.Drawing.Point(7, 323);
			this.pnlVariousViewSetting.Name = "pnlVariousViewSetting";
			this.pnlVariousViewSetting.Size = new System.Drawing.Size(665, 77);
			this.pnlVariousViewSetting.TabIndex = 2;
			// 
			// lblViewerSeqIntervalPosifix
			// 
			this.lblViewerSeqIntervalPosifix.BackColor = System.Drawing.Color.White;
			this.lblViewerSeqIntervalPosifix.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold);
			this.lblViewerSeqIntervalPosifix.Location = new System.Drawing.Point(558, 8);
			this.lblViewerSeqIntervalPosifix.Name = "lblViewerSeqIntervalPosifix";
			this.lblViewerSeqIntervalPosifix.Size = new System.Drawing.Size(88, 25);
			this.lblViewerSeqIntervalPosifix.TabIndex = 99;
			this.lblViewerSeqIntervalPosifix.Text = "秒(５～６０)";
			this.lblViewerSeqIntervalPosifix.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmbPartingLineSize
			// 
			this.cmbPartingLineSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPartingLineSize.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.cmbPartingLineSize.FormattingEnabled = true;
			this.cmbPartingLineSize.IntegralHeight = false;
			this.cmbPartingLineSize.Location = new System.Drawing.Point(510, 39);
			this.cmbPartingLineSize.Name = "cmbPartingLineSize";
			this.cmbPartingLineSize.Size = new System.Drawing.Size(110, 26);
			this.cmbPartingLineSize.TabIndex = 4;
			// 
			// cmbViewerShowInfo
			// 
			this.cmbViewerShowInfo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbViewerShowInfo.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.cmbViewerShowInfo.FormattingEnabled = true;
			this.cmbViewerShowInfo.Items.AddRange(new object[] {
            "しない*",
            "する"});
			this.cmbViewerShowInfo.Location = new System.Drawing.Point(184, 9);
			this.cmbViewerShowInfo.Name = "cmbViewerShowInfo";
			this.cmbViewerShowInfo.Size = new System.Drawing.Size(110, 26);
			this.cmbViewerShowInfo.TabIndex = 1;
			// 
			// txtViewerSeqInterval
			// 
			this.txtViewerSeqInterval.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtViewerSeqInterval.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtViewerSeqInterval.Location = new System.Drawing.Point(510, 7);
			this.txtViewerSeqInterval.MaxLength = 2;
			this.txtViewerSeqInterval.Name = "txtViewerSeqInterval";
			this.txtViewerSeqInterval.Size = new System.Drawing.Size(46, 27);
			this.txtViewerSeqInterval.TabIndex = 2;
			this.txtViewerSeqInterval.Text = "10";
			this.txtViewerSeqInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtViewerSeqInterval.TextChanged += new System.EventHandler(this.txtBoxSecond_TextChanged);
			this.txtViewerSeqInterval.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxSecond_KeyPress);
			// 
			// cmbLiveviewFitting
			// 
			this.cmbLiveviewFitting.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbLiveviewFitting.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.cmbLiveviewFitting.FormattingEnabled = true;
			this.cmbLiveviewFitting.Location = new System.Drawing.Point(184, 41);
			this.cmbLiveviewFitting.Name = "cmbLiveviewFitting";
			this.cmbLiveviewFitting.Size = new System.Drawing.Size(110, 26);
			this.cmbLiveviewFitting.TabIndex = 3;
			// 
			// lblPartingLine
			// 
			this.lblPartingLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
			this.lblPartingLine.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblPartingLine.Location = new System.Drawing.Point(336, 39);
			this.lblPartingLine.Name = "lblPartingLine";
			this.lblPartingLine.Size = new System.Drawing.Size(168, 26);
			this.lblPartingLine.TabIndex = 99;
			this.lblPartingLine.Text = "分割線表示";
			this.lblPartingLine.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblViewerShowInfo
			// 
			this.lblViewerShowInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
			this.lblViewerShowInfo.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblViewerShowInfo.Location = new System.Drawing.Point(10, 8);
			this.lblViewerShowInfo.Name = "lblViewerShowInfo";
			this.lblViewerShowInfo.Size = new System.Drawing.Size(168, 26);
			this.lblViewerShowInfo.TabIndex = 99;
			this.lblViewerShowInfo.Text = "情報表示";
			this.lblViewerShowInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblLiveviewfitting
			// 
			this.lblLiveviewfitting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
			this.lblLiveviewfitting.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblLiveviewfitting.Location = new System.Drawing.Point(10, 40);
			this.lblLiveviewfitting.Name = "lblLiveviewfitting";
			this.lblLiveviewfitting.Size = new System.Drawing.Size(168, 26);
			this.lblLiveviewfitting.TabIndex = 99;
			this.lblLiveviewfitting.Text = "ライブ映像画面フィット";
			this.lblLiveviewfitting.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblViewerSeqInterval
			// 
			this.lblViewerSeqInterval.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
			this.lblViewerSeqInterval.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblViewerSeqInterval.Location = new System.Drawing.Point(336, 7);
			this.lblViewerSeqInterval.Name = "lblViewerSeqInterval";
			this.lblViewerSeqInterval.Size = new System.Drawing.Size(168, 26);
			this.lblViewerSeqInterval.TabIndex = 99;
			this.lblViewerSeqInterval.Text = "シーケンス間隔";
			this.lblViewerSeqInterval.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pnlStartMonitor
			// 
			this.pnlStartMonitor.BackColor = System.Drawing.Color.White;
			this.pnlStartMonitor.Controls.Add(this.cmbStartViewer);
			this.pnlStartMonitor.Controls.Add(this.cmbStartViewerSeq);
			this.pnlStartMonitor.Controls.Add(this.lblStartViewerSeq);
			this.pnlStartMonitor.Controls.Add(this.lblStartViewerSplit);
			this.pnlStartMonitor.Controls.Add(this.lblStartMonitorSetting);
			this.pnlStartMonitor.Location = new System.Drawing.Point(7, 403);
			this.pnlStartMonitor.Name = "pnlStartMonitor";
			this.pnlStartMonitor.Size = new System.Drawing.Size(665, 67);
			this.pnlStartMonitor.TabIndex = 3;
			// 
			// cmbStartViewer
			// 
			this.cmbStartViewer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbStartViewer.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.cmbStartViewer.FormattingEnabled = true;
			this.cmbStartViewer.IntegralHeight = false;
			this.cmbStartViewer.Items.AddRange(new object[] {
            "４分割",
            "９分割",
            "８分割",
            "２分割",
            "６分割A",
            "６分割B"});
			this.cmbStartViewer.Location = new System.Drawing.Point(184, 31);
			this.cmbStartViewer.Name = "cmbStartViewer";
			this.cmbStartViewer.Size = new System.Drawing.Size(110, 26);
			this.cmbStartViewer.TabIndex = 1;
			// 
			// cmbStartViewerSeq
			// 
			this.cmbStartViewerSeq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbStartViewerSeq.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.cmbStartViewerSeq.FormattingEnabled = true;
			this.cmbStartViewerSeq.Items.AddRange(new object[] {
            "単画面",
            "多画面*"});
			this.cmbStartViewerSeq.Location = new System.Drawing.Point(510, 31);
			this.cmbStartViewerSeq.Name = "cmbStartViewerSeq";
			this.cmbStartViewerSeq.Size = new System.Drawing.Size(110, 26);
			this.cmbStartViewerSeq.TabIndex = 2;
			// 
			// lblStartViewerSeq
			// 
			this.lblStartViewerSeq.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
			this.lblStartViewerSeq.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblStartViewerSeq.Location = new System.Drawing.Point(336, 31);
			this.lblStartViewerSeq.Name = "lblStartViewerSeq";
			this.lblStartViewerSeq.Size = new System.Drawing.Size(168, 26);
			this.lblStartViewerSeq.TabIndex = 99;
			this.lblStartViewerSeq.Text = "シーケンス";
			this.lblStartViewerSeq.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblStartViewerSplit
			// 
			this.lblStartViewerSplit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
			this.lblStartViewerSplit.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblStartViewerSplit.Location = new System.Drawing.Point(10, 31);
			this.lblStartViewerSplit.Name = "lblStartViewerSplit";
			this.lblStartViewerSplit.Size = new System.Drawing.Size(168, 26);
			this.lblStartViewerSplit.TabIndex = 99;
			this.lblStartViewerSplit.Text = "分割数";
			this.lblStartViewerSplit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblStartMonitorSetting
			// 
			this.lblStartMonitorSetting.AutoSize = true;
			this.lblStartMonitorSetting.BackColor = System.Drawing.SystemColors.Info;
			this.lblStartMonitorSetting.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblStartMonitorSetting.Location = new System.Drawing.Point(11, 8);
			this.lblStartMonitorSetting.Name = "lblStartMonitorSetting";
			this.lblStartMonitorSetting.Size = new System.Drawing.Size(104, 18);
			this.lblStartMonitorSetting.TabIndex = 99;
			this.lblStartMonitorSetting.Text = "スタートモニター";
			// 
			// pnlCameraViewSetting
			// 
			this.pnlCameraViewSetting.BackColor = System.Drawing.Color.White;
			this.pnlCameraViewSetting.Controls.Add(this.picBoxCameraViewSetting);
			this.pnlCameraViewSetting.Controls.Add(this.lblCameraViewSetting);
			this.pnlCameraViewSetting.Controls.Add(this.viewerSettingControl);
			this.pnlCameraViewSetting.Location = new System.Drawing.Point(7, 6);
			this.pnlCameraViewSetting.Name = "pnlCameraViewSetting";
			this.pnlCameraViewSetting.Size = new System.Drawing.Size(665, 314);
			this.pnlCameraViewSetting.TabIndex = 1;
			// 
			// picBoxCameraViewSetting
			// 
			this.picBoxCameraViewSetting.Image = global::NetworkMoniteringnitRenvivel.Properties.Resources.CameraViewSettingSubIcon;
			this.picBoxCameraViewSetting.Location = new System.Drawing.Point(5, 2);
			this.picBoxCameraViewSetting.Name = "picBoxCameraViewSetting";
			this.picBoxCameraViewSetting.Size = new System.Drawing.Size(25, 25);
			this.picBoxCameraViewSetting.TabIndex = 100;
			this.picBoxCameraViewSetting.TabStop = false;
			// 
			// lblCameraViewSetting
			// 
			this.lblCameraViewSetting.AutoSize = true;
			this.lblCameraViewSetting.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblCameraViewSetting.Location = new System.Drawing.Point(31, 5);
			this.lblCameraViewSetting.Name = "lblCameraViewSetting";
			this.lblCameraViewSetting.Size = new System.Drawing.Size(61, 20);
			this.lblCameraViewSetting.TabIndex = 101;
			this.lblCameraViewSetting.Text = "表示設定";
			// 
			// viewerSettingControl
			// 
			this.viewerSettingControl.Location = new System.Drawing.Point(1, 24);
			this.viewerSettingControl.Margin = new System.Windows.Forms.Padding(2);
			this.viewerSettingControl.Name = "viewerSettingControl";
			this.viewerSettingControl.Size = new System.Drawing.Size(660, 281);
			this.viewerSettingControl.TabIndex = 1;
			// 
			// btnSaveConfigure
			// 
			this.btnSaveConfigure.Location = new System.Drawing.Point(302, 573);
			this.btnSaveConfigure.Name = "btnSaveConfigure";
			this.btnSaveConfigure.Size = new System.Drawing.Size(75, 23);
			this.btnSaveConfigure.TabIndex = 5;
			this.btnSaveConfigure.Text = "設定保存";
			this.btnSaveConfigure.UseVisualStyleBackColor = true;
			this.btnSaveConfigure.Click += new System.EventHandler(this.btnSaveConfigure_Click);
			// 
			// ViewSettingControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pnlCustomLayoutSetting);
			this.Controls.Add(this.pnlVariousViewSetting);
			this.Controls.Add(this.pnlStartMonitor);
			this.Controls.Add(this.pnlCameraViewSetting);
			this.Controls.Add(this.btnSaveConfigure);
			this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.Name = "ViewSettingControl";
			this.Size = new System.Drawing.Size(678, 599);
			this.Load += new System.EventHandler(this.ViewSettingControl_Load);
			this.pnlCustomLayoutSetting.ResumeLayout(false);
			this.pnlCustomLayoutSetting.PerformLayout();
			this.pnlVariousViewSetting.ResumeLayout(false);
			this.pnlVariousViewSetting.PerformLayout();
			this.pnlStartMonitor.ResumeLayout(false);
			this.pnlStartMonitor.PerformLayout();
			this.pnlCameraViewSetting.ResumeLayout(false);
			this.pnlCameraViewSetting.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBoxCameraViewSetting)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion コンポーネント デザイナーで生成されたコード
		#endregion メソッド部
	}
}
