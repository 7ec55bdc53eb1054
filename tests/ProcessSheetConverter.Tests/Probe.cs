using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Windows.Forms;
using CommonFunctions;
using Xunit;

// The forms share SaveData.Ins and one X display, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ProcessSheetConverter.Tests
{
    /// <summary>
    /// Reaches the forms' private members the way their own event handlers do, and answers the
    /// modal windows that a handler opens.
    /// </summary>
    static class Probe
    {
        private const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static string Template => Path.Combine(Path.GetDirectoryName(typeof(MainForm).Assembly.Location), "EGPData", "加工指示書.xlsx");

        public static T Get<T>(object target, string name)
        {
            var field = target.GetType().GetField(name, Members);
            return (T)(field != null ? field.GetValue(target) : target.GetType().GetProperty(name, Members).GetValue(target));
        }

        public static object Call(object target, string name, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(name, Members).Invoke(target, args);
            }
            catch (TargetInvocationException x)
            {
                ExceptionDispatchInfo.Capture(x.InnerException).Throw();
                throw;
            }
        }

        /// <summary>
        /// Starts from a fresh settings file, as at a first start.
        /// </summary>
        public static void ResetSettings()
        {
            File.Delete(Path.Combine(Get<string>(SaveData.Ins, "appDataPath"), Get<string>(SaveData.Ins, "appDataFileName")));
            SaveData.Ins.Settings = new SettingData();
        }

        public static string WriteCsv(params string[] lines)
        {
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");
            File.WriteAllLines(path, lines, Encoding.GetEncoding("shift-jis"));
            return path;
        }

        public static MainForm OpenMainForm()
        {
            var form = new MainForm();
            form.Show();
            return form;
        }

        /// <summary>
        /// Reads a CSV into the main window as BtnOpenCSV_Click does once its dialog is answered.
        /// </summary>
        public static void OpenCsv(MainForm form, string path)
        {
            var setting = (SheetSetting)Get<ToolStripComboBox>(form, "cmbProfile").SelectedItem;
            form.GetType().GetProperty("CSV", Members).SetValue(form, new CSVData(path, setting));
            Call(form, "CreateTable", Get<CSVData>(form, "CSV"), setting);
        }

        /// <summary>
        /// Runs action while a timer answers the modal windows it opens: each message box gets its
        /// first button (OK, Yes) and its text is returned; the first other modal form is handed
        /// to answer.
        /// </summary>
        public static List<string> Answering(Action action, Action<Form> answer = null)
        {
            var messages = new List<string>();
            var timer = new Timer() { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (var form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        messages.Add(Get<string>(form, "msgbox_text"));
                        Get<Button[]>(form, "buttons")[0].PerformClick();
                    }
                    else if (form.Modal && answer != null)
                    {
                        var handler = answer;
                        answer = null;
                        handler(form);
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return messages;
        }
    }
}
