/*
 * Holds recording settings as two public lists: per-camera entries and schedule entries. Sort
 * prunes both lists in place. It drops entries that carry default or invalid values, orders
 * cameras by numeric ID, and cuts each list to the maximum count in the application settings. The
 * static Equals overloads compare entries field by field, and they treat the skip-frame value of
 * H.264/H.265 cameras as the default.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;


namespace NetworkMoniteringnitRenvivel
{
    public class RecConfig
    {
        public List<CameraRecInfo> cameraRecInfo;
        public List<RecScheduleInfo> recSchedule;

        public RecConfig()
        {
            cameraRecInfo = new List<CameraRecInfo>();
            recSchedule = new List<RecScheduleInfo>();
        }

        public void Sort()
        {
            int id, index;

            // RecCameraMaxNumber個のリストまで残す
            if (cameraRecInfo.Count != 0)
            {
                // Each pass removes one matching entry until FindIndex returns -1. A camera is
                // dropped when its ID is empty, is not an integer or is above CameraMaxNumber, or
                // when its name is the default camera name or its record type is the none type.
                do
                {
                    index = cameraRecInfo.FindIndex(item =>  (item.cameraID.Length == 0) ||
                                                             !int.TryParse(item.cameraID, out id) ||
                                                             Properties.Settings.Default.CameraMaxNumber < id ||
                                                             string.Equals(Properties.Settings.Default.DefaultRecCameraName, item.cameraName) ||
                                                             string.Equals(Properties.Settings.Default.RecTypeNone, item.recType));
                    if (index >= 0)
                        cameraRecInfo.RemoveAt(index);
                } while (index >= 0);

                // int.Parse cannot fail here because the loop above removed every entry whose ID
                // does not parse; for example, IDs "3","1","2" sort to 1,2,3.
                cameraRecInfo.Sort((a, b) => int.Parse(a.cameraID) - int.Parse(b.cameraID));

                // After sorting, the tail beyond RecCameraMaxNumber is removed, so with a maximum
                // of 4 and 6 entries the two with the highest IDs go.
                if (Properties.Settings.Default.RecCameraMaxNumber < cameraRecInfo.Count)
                    cameraRecInfo.RemoveRange(Properties.Settings.Default.RecCameraMaxNumber,
                                              cameraRecInfo.Count - Properties.Settings.Default.RecCameraMaxNumber);
            }

            // RecScheduleMaxCount個のリストまで残す
            if (recSchedule.Count != 0)
            {
                do
                {
                    // Only entries whose week equals the default week are removed. Schedules are
                    // not sorted, so the trimming below keeps the first RecScheduleMaxCount
                    // entries in their current order.
                    index = recSchedule.FindIndex(item => string.Equals(Properties.Settings.Default.DefaultRecScheduleWeek, item.week));
                    if (index >= 0)
                        recSchedule.RemoveAt(index);
                } while (index >= 0);

                if (Properties.Settings.Default.RecScheduleMaxCount < recSchedule.Count)
                    recSchedule.RemoveRange(Properties.Settings.Default.RecScheduleMaxCount, recSchedule.Count - Properties.Settings.Default.RecScheduleMaxCount);
            }
        }

        public static bool Equals(CameraRecInfo item1, CameraRecInfo item2)
        {
            // For cameras in H.264 or H.265 mode, the stored skip-frame value is replaced by
            // DefaultSkipFrame before comparing, so two such entries that differ only in skipFrame
            // count as equal. A null Mode keeps the stored value.
            string skipFrame1 = item1.skipFrame, skipFrame2 = item2.skipFrame;
            if(item1.camInfo.Mode != null)
                if (item1.camInfo.Mode.Equals(Properties.Settings.Default.H264Mode) ||
                    item1.camInfo.Mode.Equals(Properties.Settings.Default.H265Mode))
                    skipFrame1 = Properties.Settings.Default.DefaultSkipFrame;

            if (item2.camInfo.Mode != null)
                if (item2.camInfo.Mode.Equals(Properties.Settings.Default.H264Mode) ||
                    item2.camInfo.Mode.Equals(Properties.Settings.Default.H265Mode))
                    skipFrame2 = Properties.Settings.Default.DefaultSkipFrame;

            return string.Equals(item1.cameraName, item2.cameraName) &&
                   string.Equals(item1.recType, item2.recType) &&
                   string.Equals(skipFrame1, skipFrame2);
        }

        /// <summary>
        /// Schedule entries are equal when week, start time and end time all match as strings;
        /// string.Equals treats two nulls as equal.
        /// </summary>
        public static bool Equals(RecScheduleInfo item1, RecScheduleInfo item2)
        {
            return string.Equals(item1.week, item2.week) &&
                   string.Equals(item1.startTime, item2.startTime) &&
                   string.Equals(item1.endTime, item2.endTime);
        }
    }
}
