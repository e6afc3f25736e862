/*
 * Shared helpers for the tests. TestApp gives each test its own copy of the shipped data, replays
 * Program's startup steps and reaches private members by reflection. DialogAnswerer answers modal
 * dialogs from a timer, so that button handlers blocked on a dialog can finish. Both work on
 * process-wide state such as Settings.Default and Application.OpenForms, which is why parallel
 * test runs are turned off.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NetworkMoniteringnitRenvivel;
using NetworkMoniteringnitRenvivel.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Renvivel_SettingApp.Tests
{
    /// <summary>
    /// 出荷データの複製をAppDataDirectoryにし、Programの起動処理を通してメイン画面を作る
    /// </summary>
    public static class TestApp
    {
        public static string ShippedData = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AppData");

        public static string NewDataDirectory()
        {
            string dir = Path.Combine(Path.GetTempPath(), "renvivel-" + Guid.NewGuid().ToString("N"));
            foreach (string file in Directory.GetFiles(ShippedData, "*", SearchOption.AllDirectories))
            {
                // Strips the source root and its separator: with ShippedData /bin/AppData, the
                // file /bin/AppData/camera/a.conf lands at dir/camera/a.conf. Only files are
                // copied, so empty folders are not recreated.
                string target = Path.Combine(dir, file.Substring(ShippedData.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(file, target);
            }
            // From here on, lookups of AppDataDirectory through Settings go to this copy.
            Settings.Default["AppDataDirectory"] = dir;
            return dir;
        }

        public static object CallProgram(string method)
        {
            // Calls a private static parameterless method of Program and returns its result, or
            // null for a void method.
            return typeof(Form_Main).Assembly.GetType("NetworkMoniteringnitRenvivel.Program")
                .GetMethod(method, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
        }

        /// <summary>Program.Mainと同じ順で作業フォルダーを用意し、データを確認してメイン画面を作る</summary>
        public static Form_Main Start()
        {
            NewDataDirectory();
            // Its result is not checked; the two steps after it must return true or the test stops
            // at the assert.
            CallProgram("createWellatiaConfigDirectory");
            Assert.True((bool)CallProgram("createAppWorkingDirectory"));
            Assert.True((bool)CallProgram("appStartupDiagnose"));
            return new Form_Main();
        }

        /// <summary>保存先のzip（このテストのデータフォルダー内）を設定し、saveAs()が保存ダイアログを開かないようにする</summary>
        public static string SaveZipTo(Form_Main main)
        {
            string zip = Path.Combine(Settings.Default.AppDataDirectory, "saved.zip");
            main.setSettingFilePath(zip);
            return zip;
        }

        public static string ConfFile(string name)
        {
            // With name x this gives AppDataDirectory/WellatiaConfigWorkingDirectory/x.conf.
            return Path.Combine(Settings.Default.AppDataDirectory, Settings.Default.WellatiaConfigWorkingDirectory, name + ".conf");
        }

        public static T Field<T>(object target, string name)
        {
            // Walks up the base types because a lookup on the derived type alone does not return
            // private fields declared in a base class; the most derived match wins.
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (field != null)
                {
                    return (T)field.GetValue(target);
                }
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(target, args);
        }

        /// <summary>ボタンのクリック処理（非表示の画面ではPerformClickが働かないため直接呼ぶ）</summary>
        public static void Click(object target, string handler)
        {
            Call(target, handler, null, EventArgs.Empty);
        }
    }

    /// <summary>
    /// 表示されたモーダルダイアログ（確認・エラー・完了）に答え、その種類と文言を記録する
    /// </summary>
    public sealed class DialogAnswerer : IDisposable
    {
        public readonly List<string> Seen = new List<string>();
        /// <summary>Monoの保存ダイアログ（管理されたForm）で選ぶファイル。nullならキャンセルする</summary>
        public string SaveAs;
        /// <summary>
        /// Ticks every 50 ms; a modal dialog runs its own message loop, so the timer keeps firing
        /// while a handler waits on ShowDialog.
        /// </summary>
        private readonly Timer timer = new Timer { Interval = 50 };
        private readonly Func<Form, DialogResult> answer;

        /// <summary>
        /// Confirmation dialogs get the given answer, and every other message dialog gets OK.
        /// </summary>
        public DialogAnswerer(DialogResult confirmation = DialogResult.OK)
            : this(form => form is Form_Confirmation ? confirmation : DialogResult.OK)
        {
        }

        public DialogAnswerer(Func<Form, DialogResult> answer)
        {
            this.answer = answer;
            timer.Tick += (sender, e) =>
            {
                // Copied to a list because answering a dialog can close it and change OpenForms
                // during the loop.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    // A dialog keeps DialogResult None until it is answered, so each one is
                    // recorded and answered once even if the timer ticks again before it closes.
                    if (form is Form_Message && form.Visible && form.DialogResult == DialogResult.None)
                    {
                        // Entries read Type:Title:Message, so the tests split on ':' to get the
                        // dialog type.
                        Seen.Add(form.GetType().Name + ":" + form.Text + ":" + form.Controls["lblMessage"].Text);
                        form.DialogResult = this.answer(form);
                    }
                    else if (form.GetType().Name == "DialogForm" && form.Visible && form.DialogResult == DialogResult.None)
                    {
                        // This is Mono's save dialog, matched by type name. The file name is typed
                        // into its combo box and its save button is pressed, both reached through
                        // private fields of the owning FileDialog.
                        if (SaveAs == null)
                        {
                            form.DialogResult = DialogResult.Cancel;
                        }
                        else
                        {
                            FileDialog dialog = TestApp.Field<FileDialog>(form, "owner");
                            TestApp.Field<ComboBox>(dialog, "fileNameComboBox").Text = SaveAs;
                            TestApp.Field<Button>(dialog, "openSaveButton").PerformClick();
                        }
                    }
                }
            };
            timer.Start();
        }

        public string Last
        {
            get { return Seen.LastOrDefault(); }
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
