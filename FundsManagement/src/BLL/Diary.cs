/*
 * Stores all diaries as one XML list in a single file. Every call rereads the whole file. Create
 * and Update change that list in memory, and Save then rewrites the file in full. Nothing is
 * cached between calls.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace BLL
{
    /// <summary>
    /// 日记的存取：全部日记保存在 App.config 的 DiaryFile 指定的 XML 文件中
    /// </summary>
    public class Diary
    {
        private static readonly XmlSerializer serializer = new XmlSerializer(typeof(List<Model.Diary>));

        private static string DataFile
        {
            // A rooted DiaryFile value is used as given, because Path.Combine keeps a rooted
            // second path. Any other value is taken under the program folder.
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["DiaryFile"]); }
        }

        /// <summary>
        /// 读取全部日记
        /// </summary>
        public static List<Model.Diary> GetAll()
        {
            // Before the first save there is no file, and callers get an empty list instead of an
            // error.
            if (!File.Exists(DataFile))
            {
                return new List<Model.Diary>();
            }
            using (FileStream fs = File.OpenRead(DataFile))
            {
                return (List<Model.Diary>)serializer.Deserialize(fs);
            }
        }

        public static bool Create(Model.Diary diary)
        {
            List<Model.Diary> all = GetAll();
            // The new id is one above the highest stored id, so it stays unique after gaps. For
            // example, ids 1, 2 and 5 give 6. An empty store starts at 1.
            diary.DiaryId = all.Count == 0 ? 1 : all.Max(d => d.DiaryId) + 1;
            all.Add(diary);
            return Save(all);
        }

        public static bool Update(Model.Diary diary)
        {
            List<Model.Diary> all = GetAll();
            int index = all.FindIndex(d => d.DiaryId == diary.DiaryId);
            if (index < 0)
            {
                // An unknown id returns false and writes nothing.
                return false;
            }
            all[index] = diary;
            return Save(all);
        }

        private static bool Save(List<Model.Diary> all)
        {
            // File.Create empties or creates the file, so the list written becomes the whole
            // content. A failure surfaces as an exception rather than as false.
            using (FileStream fs = File.Create(DataFile))
            {
                serializer.Serialize(fs, all);
            }
            return true;
        }
    }
}
