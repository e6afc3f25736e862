/*
 * Loads the application's XML configuration files into one dsSettings typed dataset and answers
 * lookups against its tables. The constructor builds each file path from the data directory in the
 * settings plus a message, body, camera or viewer subfolder, then fills each table with ReadXml.
 * The two viewer tables are loaded through public methods that can be called again later to reread
 * their files. The getters run DataTable.Select with a filter and sort expression and cast the
 * result to the typed row array, and string filter values pass through escapeFilterValue first.
 * Maker and model lookups combine the SupportMaker and SupportCameraModel tables, and per-model
 * camera parameters are read on demand into one shared table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace NetworkMoniteringnitRenvivel
{
    public class dataSetControl
    {
        /// <summary>
        /// Private, so only this class loads it; every lookup below reads from it.
        /// </summary>
        private dsSettings dsAileSettings;
        public dataSetControl()
        {
            dsAileSettings = new dsSettings();

            // All paths are built before any file is read. A missing or malformed file makes its
            // ReadXml call throw, so the constructor fails and no instance is created.
            String messageFileToRead = this.getMessageFilePath(Properties.Settings.Default.MessageFile);
            String messageTitleFileToRead = this.getMessageFilePath(Properties.Settings.Default.MessageTitleFile);
            String audioSettingsFileToRead = this.getBodyConfigDataFilePath(Properties.Settings.Default.AudioSettingConfig);
            String powerMenuSettingsFileToRead = this.getBodyConfigDataFilePath(Properties.Settings.Default.PowerMenuConfig);
            String cameraTimeAdjustSettingsFileToRead = this.getBodyConfigDataFilePath(Properties.Settings.Default.CameraTimeAdjConfig);
            String bodyDefaultSettingsFileToRead = this.getBodyConfigDataFilePath(Properties.Settings.Default.BodyDefaultSetting);
            
            String deliveryFormatSettingsFileToRead = this.getCameraConfigDataFilePath(Properties.Settings.Default.DeliveryFormatConfig);
            String resolutionSettingsFileToRead = this.getCameraConfigDataFilePath(Properties.Settings.Default.ResolutionConfig);
            String frameRateSettingsFileToRead = this.getCameraConfigDataFilePath(Properties.Settings.Default.FrameRateConfig);
            String rotationSettingsFileToRead = this.getCameraConfigDataFilePath(Properties.Settings.Default.RotationConfig);
            String overlaySettingsFileToRead = this.getCameraConfigDataFilePath(Properties.Settings.Default.OverlayConfig);
            String channelSettingsFileToRead = this.getCameraConfigDataFilePath(Properties.Settings.Default.ChannelConfig);
            String supportMakerSettingsFileToRead = this.getCameraConfigDataFilePath(Properties.Settings.Default.SupportMakerConfig);
            String supportCameraModelSettingsFileToRead = this.getCameraConfigDataFilePath(Properties.Settings.Default.SupportCameraModelConfig);
            
            String startViewerSeqSettingsFileToRead = this.getViewerConfigDataFilePath(Properties.Settings.Default.StartViewerSeqConfig);
            String viewerShowInfoSettingsFileToRead = this.getViewerConfigDataFilePath(Properties.Settings.Default.ViewerShowInfoConfig);
            String liveviewFittingItemSettingsFileToRead = this.getViewerConfigDataFilePath(Properties.Settings.Default.LiveviewFittingItemConfig);
            String partingLineSizeItemSettingsFileToRead = this.getViewerConfigDataFilePath(Properties.Settings.Default.PartingLineSizeItemConfig);
            String customLayoutUseItemSettingsFileToRead = this.getViewerConfigDataFilePath(Properties.Settings.Default.CustomLayoutUseItemConfig);
            String customLayoutVSplitItemSettingsFileToRead = this.getViewerConfigDataFilePath(Properties.Settings.Default.CustomLayoutVSplitItemConfig);
            String customLayoutHSplitItemSettingsFileToRead = this.getViewerConfigDataFilePath(Properties.Settings.Default.CustomLayoutHSplitItemConfig);

            // Each name must be a table in dsSettings; for an unknown name, Tables returns null
            // and the ReadXml call throws.
            dsAileSettings.Tables["AileSettingWinAppMessageTitle"].ReadXml(messageTitleFileToRead);
            dsAileSettings.Tables["AileSettingWinAppMessage"].ReadXml(messageFileToRead);
            dsAileSettings.Tables["AudioSettings"].ReadXml(audioSettingsFileToRead);
            dsAileSettings.Tables["PowerMenuSettings"].ReadXml(powerMenuSettingsFileToRead);
            dsAileSettings.Tables["CameraTimeAdjustSettings"].ReadXml(cameraTimeAdjustSettingsFileToRead);
            dsAileSettings.Tables["BodyDefaultSetting"].ReadXml(bodyDefaultSettingsFileToRead);

            dsAileSettings.Tables["DeliveryFormat"].ReadXml(deliveryFormatSettingsFileToRead);
            dsAileSettings.Tables["Resolution"].ReadXml(resolutionSettingsFileToRead);
            dsAileSettings.Tables["FrameRate"].ReadXml(frameRateSettingsFileToRead);
            dsAileSettings.Tables["Rotation"].ReadXml(rotationSettingsFileToRead);
            dsAileSettings.Tables["Overlay"].ReadXml(overlaySettingsFileToRead);
            dsAileSettings.Tables["Channel"].ReadXml(channelSettingsFileToRead);
            dsAileSettings.Tables["SupportMaker"].ReadXml(supportMakerSettingsFileToRead);
            dsAileSettings.Tables["SupportCameraModel"].ReadXml(supportCameraModelSettingsFileToRead);

            dsAileSettings.Tables["ViewerShowInfo"].ReadXml(viewerShowInfoSettingsFileToRead);
            dsAileSettings.Tables["StartViewerSeq"].ReadXml(startViewerSeqSettingsFileToRead);
            dsAileSettings.Tables["LiveviewFittingItem"].ReadXml(liveviewFittingItemSettingsFileToRead);
            dsAileSettings.Tables["PartingLineSizeItem"].ReadXml(partingLineSizeItemSettingsFileToRead);
            dsAileSettings.Tables["CustomLayoutUseItem"].ReadXml(customLayoutUseItemSettingsFileToRead);
            dsAileSettings.Tables["CustomLayoutVSplitItem"].ReadXml(customLayoutVSplitItemSettingsFileToRead);
            dsAileSettings.Tables["CustomLayoutHSplitItem"].ReadXml(customLayoutHSplitItemSettingsFileToRead);

            // The two viewer tables are read last, through public methods that callers can invoke
            // again later to read those files once more.
            importViewerSplittSetting();
            importViewerDefaultSetting();
        }
        /// <summary>
        /// Reads the viewer split file into the ViewerSplit table; getViewerSplitItems returns
        /// these rows ordered by ViewerIndex.
        /// </summary>
        public void importViewerSplittSetting()
        {
            String viewerSplitSettingsFileToRead = this.getViewerConfigDataFilePath(Properties.Settings.Default.ViewerSplitConfig);
            dsAileSettings.Tables["ViewerSplit"].ReadXml(viewerSplitSettingsFileToRead);
        }
        public void importViewerDefaultSetting()
        {
            String viewerDefaultSettingsFileToRead = this.getViewerConfigDataFilePath(Properties.Settings.Default.ViewerSettingDefault);
            dsAileSettings.Tables["ViewerSettingDefault"].ReadXml(viewerDefaultSettingsFileToRead);
        }

        /// <summary>
        /// Finds the title whose TitleID matches. If no row matches, diffRows[0] throws
        /// IndexOutOfRangeException; with several matches, the first row returned by Select wins.
        /// </summary>
        public String getMessageTitle(String titleID)
        {
            dsSettings.AileSettingWinAppMessageTitleRow[] diffRows = (dsSettings.AileSettingWinAppMessageTitleRow[])dsAileSettings.Tables["AileSettingWinAppMessageTitle"].Select("TitleID = '" + escapeFilterValue(titleID) + "'");
            return diffRows[0]["Title"].ToString();
        }
        public String getMessage(String messageID)
        {
            dsSettings.AileSettingWinAppMessageRow[] diffRows = (dsSettings.AileSettingWinAppMessageRow[])dsAileSettings.Tables["AileSettingWinAppMessage"].Select("MessageID = '" + escapeFilterValue(messageID) + "'");
            // The stored message writes line breaks as the two characters backslash and n, and
            // these are turned into Environment.NewLine, so "Line1\nLine2" becomes two lines.
            return diffRows[0]["Message"].ToString().Replace(@"\n", System.Environment.NewLine);
        }

        /// <summary>
        /// An empty filter selects every row and the second argument sorts them, so rows come back
        /// in ShowIndex order. The other list getters use the same pattern with their own sort
        /// column.
        /// </summary>
        public dsSettings.H264RefreshTimeSettingsRow[] getRefreshTimeSettingItems()
        {
            return (dsSettings.H264RefreshTimeSettingsRow[])dsAileSettings.Tables["H264RefreshTimeSettings"].Select("", "ShowIndex");
        }
        
        public dsSettings.CameraTimeAdjustSettingsRow[] getCameraTimeAdjustSettingItems()
        {
            return (dsSettings.CameraTimeAdjustSettingsRow[])dsAileSettings.Tables["CameraTimeAdjustSettings"].Select("", "ShowIndex");
        }

        public dsSettings.AudioSettingsRow[] getAudioSettingItems()
        {
            return (dsSettings.AudioSettingsRow[])dsAileSettings.Tables["AudioSettings"].Select("", "ShowIndex");
        }

        /// <summary>
        /// Select with no arguments returns every row in the table's own order, without sorting.
        /// </summary>
        public dsSettings.PowerMenuSettingsRow[] getPowerButtonSettingItems()
        {
            return (dsSettings.PowerMenuSettingsRow[])dsAileSettings.Tables["PowerMenuSettings"].Select();
        }
        public dsSettings.BodyDefaultSettingRow[] getBodySettingDefaultItems()
        {
            return (dsSettings.BodyDefaultSettingRow[])dsAileSettings.Tables["BodyDefaultSetting"].Select();
        }
        /// <summary>
        /// Returns the default row named itemKey. The key is escaped first, and a key with no row
        /// throws IndexOutOfRangeException.
        /// </summary>
        public dsSettings.BodyDefaultSettingRow getBodySettingDefaultItems(String itemKey)
        {
            dsSettings.BodyDefaultSettingRow[] diffRows = (dsSettings.BodyDefaultSettingRow[])dsAileSettings.Tables["BodyDefaultSetting"].Select("Name = '" + escapeFilterValue(itemKey) + "'");
            return diffRows[0];
        }
        public dsSettings.ViewerSplitRow[] getViewerSplitItems()
        {
            return (dsSettings.ViewerSplitRow[])dsAileSettings.Tables["ViewerSplit"].Select("", "ViewerIndex");
        }
        public dsSettings.StartViewerSeqRow[] getStartViewerSeqItems()
        {
            return (dsSettings.StartViewerSeqRow[])dsAileSettings.Tables["StartViewerSeq"].Select();
        }
        public dsSettings.ViewerShowInfoRow[] getViewerShowInfoItems()
        {
            return (dsSettings.ViewerShowInfoRow[])dsAileSettings.Tables["ViewerShowInfo"].Select("", "Value");
        }

        public dsSettings.LiveviewFittingItemRow[] getLiveviewFittingItem()
        {
            return (dsSettings.LiveviewFittingItemRow[])dsAileSettings.Tables["LiveviewFittingItem"].Select("", "ShowIndex");
        }
        public dsSettings.PartingLineSizeItemRow[] getPartingLineSizeItem()
        {
            return (dsSettings.PartingLineSizeItemRow[])dsAileSettings.Tables["PartingLineSizeItem"].Select("", "ShowIndex");
        }
        public dsSettings.CustomLayoutUseItemRow[] getCustomLayoutUseItem()
        {
            return (dsSettings.CustomLayoutUseItemRow[])dsAileSettings.Tables["CustomLayoutUseItem"].Select("", "ShowIndex");
        }
        public dsSettings.CustomLayoutVSplitItemRow[] getCustomLayoutVSplitItem()
        {
            return (dsSettings.CustomLayoutVSplitItemRow[])dsAileSettings.Tables["CustomLayoutVSplitItem"].Select("", "ShowIndex");
        }
        public dsSettings.CustomLayoutHSplitItemRow[] getCustomLayoutHSplitItem()
        {
            return (dsSettings.CustomLayoutHSplitItemRow[])dsAileSettings.Tables["CustomLayoutHSplitItem"].Select("", "ShowIndex");
        }

        public dsSettings.ViewerSettingDefaultRow[] getViewerSettingDefaultItems()
        {
            return (dsSettings.ViewerSettingDefaultRow[])dsAileSettings.Tables["ViewerSettingDefault"].Select();
        }
        public dsSettings.ViewerSettingDefaultRow getViewerSettingDefaultItems(String itemKey)
        {
            dsSettings.ViewerSettingDefaultRow[] diffRows = (dsSettings.ViewerSettingDefaultRow[])dsAileSettings.Tables["ViewerSettingDefault"].Select("Name = '" + escapeFilterValue(itemKey) + "'");
            return diffRows[0];
        }

        public dsSettings.SupportMakerRow[] getSupportMakers()
        {
            return (dsSettings.SupportMakerRow[])dsAileSettings.Tables["SupportMaker"].Select("","VIndex");
        }

        /// <summary>
        /// Returns the first SupportMaker row, in VIndex order, whose display maker name matches;
        /// no match throws IndexOutOfRangeException.
        /// </summary>
        public dsSettings.SupportMakerRow getSupportMaker(String vMakerName)
        {
            return (dsSettings.SupportMakerRow)dsAileSettings.Tables["SupportMaker"].Select("VMakerName='" + escapeFilterValue(vMakerName) + "'", "VIndex")[0];
        }
        /// <summary>
        /// Resolves a maker's branch number. When exactly one row has the maker number, its branch
        /// is used whatever vMakerName is. Otherwise the first row in VIndex order with an exactly
        /// equal VMakerName is used, and -1 means none matched. For example, maker 5 with rows
        /// (branch 0, "A") and (branch 1, "B") and vMakerName "B" gives 1.
        /// </summary>
        public int getMakerBranchNo(int makerNo, string vMakerName)
        {
            int branchNo = -1;
            // makerNo is an int, so it goes into the filter without quotes or escaping.
            dsSettings.SupportMakerRow[] rows = (dsSettings.SupportMakerRow[])dsAileSettings.Tables["SupportMaker"].Select("MakerNo=" + makerNo.ToString(), "VIndex");
            
            if (rows.Length == 1)
            {
                branchNo = rows[0].MakerBranchNo;
            }
            else
            {
                for(int i = 0; i < rows.Length; i++)
                {
                    if(rows[i].VMakerName.Equals(vMakerName))
                    {
                        branchNo = rows[i].MakerBranchNo;
                        break;
                    }
                }
            }
            return branchNo;            
        }

        /// <summary>
        /// Returns -1 unless exactly one SupportCameraModel row has both this maker number and this
        /// model name; duplicate rows also give -1.
        /// </summary>
        public int getMakerBranchNoFromModelName(int makerNo, string modelName)
        {
            int branchNo = -1;
            dsSettings.SupportCameraModelRow[] rows = (dsSettings.SupportCameraModelRow[])dsAileSettings.Tables["SupportCameraModel"].Select("MakerNo=" + makerNo.ToString() + " and ModelName='" + escapeFilterValue(modelName) + "'", "");

            if (rows.Length == 1)
            {
                branchNo = rows[0].MakerBranchNo;
            }

            return branchNo;
        }

        /// <summary>
        /// Scans every maker row rather than filtering by number; the result is the same as testing
        /// whether a MakerNo filter returns any row.
        /// </summary>
        public bool existMakerNo(int makerNo)
        {
            bool exist = false;
            dsSettings.SupportMakerRow[] rows = (dsSettings.SupportMakerRow[])dsAileSettings.Tables["SupportMaker"].Select("", "VIndex");

            for (int i = 0; i < rows.Length; i++)
            {
                if (rows[i].MakerNo == makerNo)
                {
                    exist = true;
                    break;
                }
            }
            
            return exist;
        }

        /// <summary>
        /// Returns the VIndex only when a single row has this maker number. A maker with several
        /// branches gives -1; the two-argument overload below narrows by branch instead.
        /// </summary>
        public int getMakerViewIndex(int makerNo)
        {
            int viewIndex = -1;
            dsSettings.SupportMakerRow[] rows = (dsSettings.SupportMakerRow[])dsAileSettings.Tables["SupportMaker"].Select("MakerNo=" + makerNo.ToString(), "VIndex");

            if (rows.Length == 1)
            {
                viewIndex = rows[0].VIndex;
            }
            return viewIndex;
        }

        public int getMakerViewIndex(int makerNo, int makerBranchNo)
        {
            int viewIndex = -1;
            dsSettings.SupportMakerRow[] rows = (dsSettings.SupportMakerRow[])dsAileSettings.Tables["SupportMaker"].Select("MakerNo=" + makerNo.ToString() + " and MakerBranchNo=" + makerBranchNo.ToString(), "VIndex");

            if (rows.Length == 1)
            {
                viewIndex = rows[0].VIndex;
            }
            return viewIndex;
        }
        public dsSettings.DeliveryFormatRow[] getDeliveryFormatRows()
        {
            return (dsSettings.DeliveryFormatRow[])dsAileSettings.Tables["DeliveryFormat"].Select("", "Value");
        }
        public dsSettings.ResolutionRow[] getResolutionRows()
        {
            return (dsSettings.ResolutionRow[])dsAileSettings.Tables["Resolution"].Select("", "VIndex");
        }
        public dsSettings.FrameRateRow[] getFrameRateRows()
        {
            return (dsSettings.FrameRateRow[])dsAileSettings.Tables["FrameRate"].Select("", "VIndex");
        }
        public dsSettings.RotationRow[] getRotationRows()
        {
            return (dsSettings.RotationRow[])dsAileSettings.Tables["Rotation"].Select("", "VIndex");
        }
        public dsSettings.OverlayRow[] getOverlayRows()
        {
            return (dsSettings.OverlayRow[])dsAileSettings.Tables["Overlay"].Select("", "VIndex");
        }
        public dsSettings.ChannelRow[] getChannelRows()
        {
            return (dsSettings.ChannelRow[])dsAileSettings.Tables["Channel"].Select("", "VIndex");
        }

        /// <summary>
        /// Every supported model, sorted by maker number and then by branch number.
        /// </summary>
        public dsSettings.SupportCameraModelRow[] getSupportCameraModelAll()
        {
            return (dsSettings.SupportCameraModelRow[])dsAileSettings.Tables["SupportCameraModel"].Select("", "MakerNo,MakerBranchNo");
        }

        /// <summary>
        /// Models are ordered by ModelName, the same order that getSupportModelNames and
        /// getModelIndex use, so an index taken from one matches the lists from the others.
        /// </summary>
        public dsSettings.SupportCameraModelRow[] getSupportModels(int MakerNo)
        {
            return (dsSettings.SupportCameraModelRow[])dsAileSettings.Tables["SupportCameraModel"].Select("MakerNo=" + MakerNo.ToString(), "ModelName");
        }
        public dsSettings.SupportCameraModelRow[] getSupportModels(int MakerNo, int MakerBranchNo)
        {
            return (dsSettings.SupportCameraModelRow[])dsAileSettings.Tables["SupportCameraModel"].Select("MakerNo=" + MakerNo.ToString() + " and MakerBranchNo=" + MakerBranchNo.ToString(), "ModelName");
        }

        /// <summary>
        /// Collects PreMatchModelName values in ModelName order, so the nth entry here comes from
        /// the same row as the nth entry of getSupportModelNames(MakerNo).
        /// </summary>
        public List<string> getSupportPreMatchModelNames(int MakerNo)
        {
            List<string> viewNames = new List<string>();

            dsSettings.SupportCameraModelRow[] rows = (dsSettings.SupportCameraModelRow[])dsAileSettings.Tables["SupportCameraModel"].Select("MakerNo=" + MakerNo.ToString(), "ModelName");
            for (int i = 0; i < rows.Length; i++)
            {
                viewNames.Add(rows[i].PreMatchModelName);
            }
            
            return viewNames;
        }

        public List<string> getSupportModelNames(int MakerNo)
        {
            List<string> viewNames = new List<string>();

            dsSettings.SupportCameraModelRow[] rows = (dsSettings.SupportCameraModelRow[])dsAileSettings.Tables["SupportCameraModel"].Select("MakerNo=" + MakerNo.ToString(), "ModelName");
            for (int i = 0; i < rows.Length; i++)
            {
                viewNames.Add(rows[i].ModelName);
            }

            return viewNames;
        }

        public List<string> getSupportModelNames(int MakerNo, int MakerBranchNo)
        {
            List<string> viewNames = new List<string>();

            dsSettings.SupportCameraModelRow[] rows = (dsSettings.SupportCameraModelRow[])dsAileSettings.Tables["SupportCameraModel"].Select("MakerNo=" + MakerNo.ToString() + " and MakerBranchNo=" + MakerBranchNo.ToString(), "ModelName");
            for (int i = 0; i < rows.Length; i++)
            {
                viewNames.Add(rows[i].ModelName);
            }

            return viewNames;
        }

        /// <summary>
        /// Maps a pre-match model name to its model name; an empty string comes back when no row,
        /// or more than one row, matches.
        /// </summary>
        public String getSupportModelNameByPreMatchModelName(String preMatchModelName)
        {
            String modelName = "";

            dsSettings.SupportCameraModelRow[] rows = (dsSettings.SupportCameraModelRow[])dsAileSettings.Tables["SupportCameraModel"].Select("PreMatchModelName='" + escapeFilterValue(preMatchModelName) + "'", "ModelName");
            if (rows.Length == 1)
            {
                modelName = rows[0].ModelName;
            }

            return modelName;
        }
        /// <summary>
        /// Loads one model's parameter file on demand: the maker number and display name give the
        /// folder, and the model name gives the file. The shared CameraSettingParamConfig table is
        /// cleared first, so rows from an earlier model never mix with the new ones. When the file
        /// does not exist, the method returns null rather than an empty array, and the table stays
        /// empty.
        /// </summary>
        public dsSettings.CameraSettingParamConfigRow[] getCameraModelSetting(int makerNo, string vMakerName, string modelName)
        {
            string makerName = getMakerName(makerNo, vMakerName);                        
            string filePath = getEachCameraSettingPath(makerName, modelName);

            dsAileSettings.Tables["CameraSettingParamConfig"].Clear();
            dsSettings.CameraSettingParamConfigRow[] rows = null;

            if (File.Exists(filePath))
            {
                dsAileSettings.Tables["CameraSettingParamConfig"].ReadXml(filePath);
                rows = (dsSettings.CameraSettingParamConfigRow[])dsAileSettings.Tables["CameraSettingParamConfig"].Select();
            }
            return rows;
        }

        /// <summary>
        /// Checks the column set of the shared table that getCameraModelSetting fills.
        /// </summary>
        public Boolean existCameraSettingColumnName(string ColumnName)
        {
            return dsAileSettings.Tables["CameraSettingParamConfig"].Columns.Contains(ColumnName);
        }

        /// <summary>
        /// Gives the position of modelName in the ModelName-sorted list for the maker's branch, as
        /// resolved by getMakerBranchNo. If the branch is -1, the filter matches no row and the
        /// result is -1. For example, models "A10","B20","C30" with modelName "B20" give 1.
        /// </summary>
        public int getModelIndex(int makerNo, String vMakerName, String modelName)
        {
            int branchNo = getMakerBranchNo(makerNo, vMakerName);
            int modelIndex = -1;
                       
            dsSettings.SupportCameraModelRow[] rows = (dsSettings.SupportCameraModelRow[])dsAileSettings.Tables["SupportCameraModel"].Select("MakerNo=" + makerNo.ToString() + " and MakerBranchNo=" + branchNo.ToString(), "ModelName");

            for (int i = 0; i < rows.Length; i++)
            {
                if (rows[i].ModelName.Equals(modelName))
                {
                    modelIndex = i;
                    break;
                }
            }            
            return modelIndex;
        }

        /// <summary>
        /// Uses the same choice rule as getMakerBranchNo, but returns the folder name that
        /// getEachCameraSettingPath uses; string.Empty comes back when nothing matches.
        /// </summary>
        String getMakerName(int makerNo, String vMakerName)
        {
            String makerName = string.Empty;
            
            dsSettings.SupportMakerRow[] rows = (dsSettings.SupportMakerRow[])dsAileSettings.Tables["SupportMaker"].Select("MakerNo=" + makerNo.ToString(), "MakerNo");
            if(rows.Length == 1)
            {
                makerName = rows[0].MakerName;
            }
            else
            {
                for(int i = 0; i < rows.Length; i++)
                {
                    if (rows[i].VMakerName.Equals(vMakerName))
                    {
                        makerName = rows[i].MakerName;
                        break;
                    }
                }
            }
            return makerName;
        }

        /// <summary>
        /// Returns the MakerName of every row with this maker number. No match gives an empty list,
        /// and existEachCameraSetting then returns false for it.
        /// </summary>
        public List<string> getMakerNames(int makerNo)
        {
            List<string> makerNames = new List<string>();

            dsSettings.SupportMakerRow[] rows = (dsSettings.SupportMakerRow[])dsAileSettings.Tables["SupportMaker"].Select("MakerNo=" + makerNo.ToString(), "MakerNo");
            if(rows.Length == 1)
            {
                makerNames.Add(rows[0].MakerName);
            }
            else
            {
                for(int i = 0; i < rows.Length; i++)
                {
                    makerNames.Add(rows[i].MakerName);
                }
            }
            return makerNames;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted Select filter literal, so
        /// it's becomes it''s. Null is passed through and concatenates as an empty literal ''.
        /// </summary>
        String escapeFilterValue(String value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Message files sit directly in AppDataDirectory, joined with a backslash.
        /// </summary>
        String getMessageFilePath(String configFileName)
        {
            return Properties.Settings.Default.AppDataDirectory + @"\" + configFileName;
        }
        /// <summary>
        /// The subfolder setting is appended with no separator, so it must begin with a backslash
        /// or AppDataDirectory must end with one; the file name follows after a backslash.
        /// </summary>
        String getBodyConfigDataFilePath(String configFileName)
        {
            return Properties.Settings.Default.AppDataDirectory + Properties.Settings.Default.BodyConfigDirecotry + @"\" + configFileName;
        }
        String getViewerConfigDataFilePath(String configFileName)
        {
            return Properties.Settings.Default.AppDataDirectory + Properties.Settings.Default.ViewerConfigDirecotry + @"\" + configFileName;
        }
        String getCameraConfigDataFilePath(String configFileName)
        {
            return Properties.Settings.Default.AppDataDirectory + Properties.Settings.Default.CameraConfigDirecotry + @"\" + configFileName;
        }
        /// <summary>
        /// Builds AppDataDirectory plus the camera folder plus \maker\model.xml, so maker "X" and
        /// model "M1" give a path ending in \X\M1.xml. The @ before makerName only marks an
        /// identifier and changes nothing.
        /// </summary>
        String getEachCameraSettingPath(String makerName, String configFileName)
        {
            return Properties.Settings.Default.AppDataDirectory + Properties.Settings.Default.CameraConfigDirecotry + @"\" + @makerName + @"\" + configFileName + @".xml";
        }

        /// <summary>
        /// Returns true as soon as one maker folder holds the model's file; an empty makerNames
        /// list returns false.
        /// </summary>
        public bool existEachCameraSetting(List<string> makerNames, string configFileName)
        {
            foreach (string makerName in makerNames)
            {
                if (File.Exists(getEachCameraSettingPath(makerName, configFileName)))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
