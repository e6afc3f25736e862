/*
 * Groups the HTTP alarm settings for receiving, display time and web authentication, along with
 * the frame, icon, sound and camera display options, each kept as a string.
 */
using System;
using System.Windows.Forms;

namespace NetworkMoniteringnitRenvivel
{
    /// <summary>
    /// HTTPアラームサーバアプリの設定用ファイルを参照する
    /// </summary>
    /// 
    public struct HttpAlarmSetting
    {
        public String httpAlarm_RecieveSleep;
        public String httpAlarm_Recieve;
        public String httpAlarm_ShowTime;
        public String httpAlarm_WebAuth;
        public String alarmShowFrame;
        public String alarmShowIcon;
        public String alarmRingSound;
        public String alarmShowCamera;
        /// <summary>
        /// Copies each argument into its field in order: receive sleep, receive, show time, web
        /// auth, frame, icon, sound, camera.
        /// </summary>
        public HttpAlarmSetting(
            String alarm_recv_sleep,
            String alarm_recv,
            String alarm_show_time,
            String alarm_web_auth,
            String show_frame,
            String show_icon,
            String ring_sound,
            String show_camera)
        {
            this.httpAlarm_RecieveSleep = alarm_recv_sleep;
            this.httpAlarm_Recieve = alarm_recv;
            this.httpAlarm_ShowTime = alarm_show_time;
            this.httpAlarm_WebAuth = alarm_web_auth;
            this.alarmShowFrame = show_frame;
            this.alarmShowIcon = show_icon;
            this.alarmRingSound = ring_sound;
            this.alarmShowCamera = show_camera;
        }
    }
}
