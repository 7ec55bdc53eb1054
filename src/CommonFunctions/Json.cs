/*
 * Stores the application's settings as JSON with DataContractJsonSerializer. JsonUtility converts
 * any object to UTF-8 JSON text and back. SaveData is one shared instance holding the current
 * SettingData; LoadSettings fills it from setting.json under the user's application-data folder,
 * and SaveSettings writes it back indented. SettingData holds a list of SheetSetting profiles,
 * each laying out CSV rows on a spreadsheet template, with UserItemData entries that map named
 * input fields to cells. Until LoadSettings runs, Settings holds the built-in defaults.
 */
using CommonFunctions;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Windows.Forms;

namespace CommonFunctions
{
    public static class JsonUtility
    {
        /// <summary>
        /// The serializer is built for the runtime type of graph, so members of a derived type are
        /// written too. The stream bytes are decoded as UTF-8.
        /// </summary>
        public static string Serialize(object graph)
        {
            using (var ms = new MemoryStream())
            {
                var serializer = new DataContractJsonSerializer(graph.GetType());
                serializer.WriteObject(ms, graph);
                return Encoding.UTF8.GetString(ms.ToArray());
            }
        }

        /// <summary>
        /// UseSimpleDictionaryFormat reads dictionaries written as plain JSON objects rather than
        /// as arrays of Key/Value pairs.
        /// </summary>
        public static T Deserialize<T>(string message)
        {
            using (var ms = new MemoryStream(Encoding.UTF8.GetBytes(message)))
            {
                var settings = new DataContractJsonSerializerSettings()
                {
                    UseSimpleDictionaryFormat = true
                };
                var serializer = new DataContractJsonSerializer(typeof(T), settings);
                return (T)serializer.ReadObject(ms);
            }
        }
    }

    class SaveData
    {
        /// <summary>
        /// The constructor is private, so Ins is the only instance and every caller shares one
        /// Settings object.
        /// </summary>
        public static SaveData Ins { get; } = new SaveData();

        private readonly string appDataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
            "Pritazo Japan", "ProcessSheetConverter");
        private readonly string appDataFileName = "setting.json";

        public SettingData Settings { get; set; }

        private SaveData()
        {
            Settings = new SettingData();
        }

        /// <summary>
        /// Creates the folder if needed and overwrites the file, because FileMode.Create truncates
        /// it. The writer indents with two spaces. Any exception reaches the caller with its stack
        /// intact.
        /// </summary>
        public void SaveSettings()
        {
            try
            {
                if (!Directory.Exists(appDataPath))
                {
                    Directory.CreateDirectory(appDataPath);
                }

                using (var fs = new FileStream(Path.Combine(appDataPath, appDataFileName), FileMode.Create))
                using (var writer = JsonReaderWriterFactory.CreateJsonWriter(fs, Encoding.UTF8, true, true, "  "))
                {
                    var serializer = new DataContractJsonSerializer(typeof(SettingData));
                    serializer.WriteObject(writer, Settings);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// A missing file returns at once and leaves Settings as it was. An empty file gives fresh
        /// defaults, because Settings is reset before reading and replaced only when there is text.
        /// </summary>
        public void LoadSettings()
        {
            var path = Path.Combine(appDataPath, appDataFileName);
            try
            {
                if (!File.Exists(path))
                {
                    return;
                }
                this.Settings = new SettingData();

                string text = string.Empty;
                using (var sr = new StreamReader(path, Encoding.UTF8))
                {
                    text = sr.ReadToEnd();
                }
                if (text.Length > 0)
                {
                    this.Settings = JsonUtility.Deserialize<SettingData>(text);
                }
            }
            catch (Exception ex)
            {
                // On a read or parse failure the settings stay the defaults, and the file is moved
                // aside so that the next save does not overwrite the user's profiles.
                Console.WriteLine(ex.Message);
                // An older backup is deleted first because File.Move fails when the destination
                // already exists.
                File.Delete(path + ".bak");
                File.Move(path, path + ".bak");
                MessageBox.Show($"設定ファイルを読み込めないため、既定の設定を使います。元のファイルは {path}.bak に移しました。{Environment.NewLine}{ex.Message}", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }

    /// <summary>
    /// IExtensibleDataObject keeps JSON members this class does not know in ExtensionData, so they
    /// are written back on save. The serializer runs no constructor or property initializer, so a
    /// member missing from the file is left null or zero rather than taking the default shown here.
    /// </summary>
    [DataContract]
    public class SettingData : IExtensibleDataObject
    {
        [DataMember]
        public List<SheetSetting> SheetSettings { get; set; } = new List<SheetSetting>() { new SheetSetting() };
        [DataMember]
        public int ProfileIndex { get; set; }
        [DataMember]
        public bool OpenSavedFile { get; set; }

        public ExtensionDataObject ExtensionData { get; set; }

        public SettingData()
        {
        }

        [OnDeserializing]
        void OnDeserializingObject(StreamingContext sc)
        {
        }
    }

    [DataContract]
    public class SheetSetting : IExtensibleDataObject
    {
        [DataMember]
        public string Name { get; set; } = "デフォルト設定";
        [DataMember]
        public int CSVDataStartRow { get; set; } = 2;

        [DataMember]
        public bool UseColumnName { get; set; } = true;
        /// <summary>
        /// The default template path is resolved from the executable's folder when the object is
        /// created.
        /// </summary>
        [DataMember]
        public string TemplatePath { get; set; } = Path.Combine(Application.StartupPath, "EGPData", "加工指示書.xlsx");
        [DataMember]
        public int PageRows1 { get; set; } = 39;
        [DataMember]
        public string DataCell1 { get; set; } = "A7";
        [DataMember]
        public int DataRows1 { get; set; } = 32;
        [DataMember]
        public bool Use2Page { get; set; }
        [DataMember]
        public int PageRows2 { get; set; } = 39;
        [DataMember]
        public string DataCell2 { get; set; } = "A42";
        [DataMember]
        public int DataRows2 { get; set; } = 32;
        [DataMember]
        public bool WriteBlankItem { get; set; } = true;
        [DataMember]
        public bool PageBreakPreviewSave { get; set; }

        [DataMember]
        public List<int> ColumnSequence { get; set; } = new List<int>();
        [DataMember]
        public List<UserItemData> UserInputDataList { get; set; } = new List<UserItemData>() {
            new UserItemData( "図面番号","A3"),
            new UserItemData( "品名(型名)","E3"),
            new UserItemData( "管理番号","I3"),
            new UserItemData( "受注先","L3"),
            new UserItemData( "作成日","M3"),
            new UserItemData( "加工方向","A5"),
            new UserItemData( "加工基準面","E5"),
            new UserItemData( "板圧","I5"),
            new UserItemData( "受注番号","K5"),
            new UserItemData( "作成者","M5"),
        };

        public ExtensionDataObject ExtensionData { get; set; }

        public SheetSetting()
        {
        }

        /// <summary>
        /// Both lists are new, so adding or removing entries in the copy leaves the source alone.
        /// The UserItemData objects are shared, though, so changing a field of an entry shows in
        /// both profiles.
        /// </summary>
        public SheetSetting(SheetSetting s)
        {
            this.Name = s.Name;
            this.CSVDataStartRow = s.CSVDataStartRow;
            this.UseColumnName = s.UseColumnName;
            this.TemplatePath = s.TemplatePath;
            this.PageRows1 = s.PageRows1;
            this.DataCell1 = s.DataCell1;
            this.DataRows1 = s.DataRows1;
            this.Use2Page = s.Use2Page;
            this.PageRows2 = s.PageRows2;
            this.DataCell2 = s.DataCell2;
            this.DataRows2 = s.DataRows2;
            this.WriteBlankItem = s.WriteBlankItem;
            this.PageBreakPreviewSave = s.PageBreakPreviewSave;
            this.ColumnSequence = new List<int>(s.ColumnSequence);
            this.UserInputDataList = new List<UserItemData>(s.UserInputDataList);
        }

        [OnDeserializing]
        void OnDeserializingObject(StreamingContext sc)
        {
        }

        public SheetSetting Copy()
        {
            return new SheetSetting(this);
        }
    }

    /// <summary>
    /// There is no DataContract attribute, so the serializer writes every public read/write
    /// property of this class.
    /// </summary>
    public class UserItemData
    {
        public string Name { get; set; } = string.Empty;
        public string Cell { get; set; } = string.Empty;
        public string DefaultValue { get; set; } = string.Empty;

        public UserItemData()
        {
        }

        public UserItemData(string name, string cell)
        {
            this.Name = name;
            this.Cell = cell;
        }

        public UserItemData(string name, string cell, string defValue)
            : this(name, cell)
        {
            this.DefaultValue = defValue;
        }
    }
}
